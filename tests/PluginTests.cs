/*
 * Creates the one concrete exported type of each requested base from City.Components.gha and
 * checks what the host reads from it against fixed text.
 */
using System;
using System.Linq;
using System.Reflection;
using Grasshopper;
using Grasshopper.Kernel;
using Xunit;

public class PluginTests
{
  /// <summary>
  /// Single throws unless exactly one concrete exported type fits T.
  /// </summary>
  static T Create<T>() => (T)Activator.CreateInstance(Assembly.LoadFrom("City.Components.gha")
    .GetExportedTypes().Single(type => !type.IsAbstract && typeof(T).IsAssignableFrom(type)));

  [Fact]
  public void HostReadsAssemblyInfoAndIcon()
  {
    var info = Create<GH_AssemblyInfo>();
    Assert.Equal("City.Components 0.1.2.9558 664046ee-980b-4724-b4d4-ff3f5758e9ff {Width=24, Height=24}",
      $"{info.AssemblyName} {info.AssemblyVersion} {info.Id} {info.AssemblyIcon.Size}");
  }

  [Fact]
  public void HostCreatesContextualComponent()
  {
    var component = Create<GH_Component>();
    // The "City" icon is found only because the component's constructor registered it in the
    // static server just before.
    Assert.Equal("0d65cf73-4c2b-40a3-a197-405d7af45000 City {Width=16, Height=16}",
      $"{component.ComponentGuid} {component.Category} {Instances.ComponentServer.CategoryIcons["City"].Size}");
    Assert.NotNull(((IGH_ContextualComponent)component).Archive.Root.Element("Definition"));
  }
}

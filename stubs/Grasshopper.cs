// Stand-in for the Grasshopper host and SDK: the members City.Components uses, and a Main that
// loads a .gha and prints what Grasshopper would show.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;

namespace Grasshopper.Kernel
{
  public enum GH_LibraryLicense { }

  public abstract class GH_AssemblyInfo
  {
    public abstract GH_LibraryLicense AssemblyLicense { get; }
    public abstract Guid Id { get; }
    public abstract string AssemblyName { get; }
    public abstract string AssemblyVersion { get; }
    public abstract string AssemblyDescription { get; }
    public abstract string AuthorName { get; }
    public abstract string AuthorContact { get; }
    public abstract Bitmap AssemblyIcon { get; }
  }

  public abstract class GH_Component
  {
    /// <summary>
    /// Keeps only name and category; Grasshopper's GH_Component also stores nickname, description
    /// and subcategory, which this stub drops.
    /// </summary>
    protected GH_Component(string name, string nickname, string description, string category, string subCategory)
      => (Name, Category) = (name, category);

    public string Name { get; }
    public string Category { get; }
    public abstract Guid ComponentGuid { get; }
  }

  public interface IGH_ContextualComponent
  {
    GH_Archive Archive { get; }
  }

  public class GH_ComponentServer
  {
    public Dictionary<string, Bitmap> CategoryIcons { get; } = new Dictionary<string, Bitmap>();

    public void AddCategoryIcon(string category, Bitmap icon) => CategoryIcons[category] = icon;
  }
}

namespace GH_IO.Serialization
{
  public class GH_Archive
  {
    public XElement Root { get; private set; }

    public void Deserialize_Xml(string xml) => Root = XElement.Parse(xml);
  }
}

namespace Grasshopper
{
  public static class Instances
  {
    public static GH_ComponentServer ComponentServer { get; } = new GH_ComponentServer();

    /// <summary>
    /// Grasshopper's Instances has no Main; this one loads the .gha in args[0], creates each
    /// concrete exported type and prints its info.
    /// </summary>
    public static void Main(string[] args)
    {
      foreach (var type in Assembly.LoadFrom(args[0]).GetExportedTypes())
      {
        var created = type.IsAbstract ? null : Activator.CreateInstance(type);
        if (created is GH_AssemblyInfo info)
          Console.WriteLine($"{info.AssemblyName} {info.AssemblyVersion} {info.Id}\n{info.AuthorName} <{info.AuthorContact}>, icon {info.AssemblyIcon?.Size}");
        if (created is GH_Component component)
        {
          ComponentServer.CategoryIcons.TryGetValue(component.Category, out var icon);
          Console.WriteLine($"{component.Name} {component.ComponentGuid}, category {component.Category}, icon {icon?.Size}\n{(component as IGH_ContextualComponent)?.Archive.Root}");
        }
      }
    }
  }
}

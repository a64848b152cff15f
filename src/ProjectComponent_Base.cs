/*
 * Passes component metadata to Grasshopper, registers the plugin's category icon in the shared
 * component server and parses, as XML, into Archive the manifest resource named after the concrete
 * class.
 */
using System.IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
  /// <summary>
  /// Base of the plugin's components: registers their category icon and loads their definition.
  /// </summary>
  public abstract class ProjectComponent_Base : GH_Component
  {
    public GH_Archive Archive { get; } = new GH_Archive();

    protected ProjectComponent_Base(string name, string nickname, string description, string category, string subCategory)
      : base(name, nickname, description, category, subCategory)
    {
      Instances.ComponentServer.AddCategoryIcon(category, AssemblyInfo.PluginCategoryIcon);

      // GetType() gives the derived type even here, so each subclass needs a resource named
      // exactly as its class.
      using (var reader = new StreamReader(GetType().Assembly.GetManifestResourceStream(GetType().Name)))
      {
        Archive.Deserialize_Xml(reader.ReadToEnd());
      }
    }
  }
}

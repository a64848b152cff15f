using Grasshopper.Kernel;
using Rhino.Geometry;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH;

public sealed partial class ProjectComponentCTX_0d65cf73 : ProjectComponent_Base, IGH_ContextualComponent
{
}

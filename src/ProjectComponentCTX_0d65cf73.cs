using System;
using Grasshopper.Kernel;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH;

public sealed partial class ProjectComponentCTX_0d65cf73 : ProjectComponent_Base, IGH_ContextualComponent
{
  public ProjectComponentCTX_0d65cf73() : base("City", "City", "", "City", "Components") { }

  public override Guid ComponentGuid { get; } = new Guid("0d65cf73-4c2b-40a3-a197-405d7af45000");
}

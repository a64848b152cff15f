using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using Grasshopper.Kernel;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.GH
{
  /// <summary>
  /// Provides information about the Grasshopper plugin.
  /// </summary>
  public sealed class AssemblyInfo : GH_AssemblyInfo
  {
    private static readonly string s_assemblyIconData = @"iVBORw0KGgoAAAANSUhEUgAAABgAAAAYCAYAAADgdz34AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAdJJREFUSEvtU71qAkEQ3jKPkXfwB5HUYuWBVsIdlgdainpCFBTlrhNFBUvBxsoHsAjiQxiIySWkCoivMOEbMiLLac6AkMKBYWdnd+fbmW9GqZvc5P9LJBJ5TCQS7jmNxWKOUupOfxtKstmsP5lMaDgcEtb5fE6z2Yz3UNiFQuFFKXWvvw0luVzuvVKp0Gg0omq1SovFgrrdLrmuywq7VCpt/gxgGMYHgkPG4zFn0G63yfd9VthXB7Bt+1kp9fADckqDOQIASoFgnucxQLPZpPV6zQo7k8l8WZblF4vFTZCCo2g0Wtdjs+Tz+bdOp8M/Rb2XyyVNp1MO3Gg02DYMYweycQ4/fHIHPpwlk0lPj80CAFwKApBgAEBHIVNkBWDJEj6cnQQ4LhFWvUQIJgDgSngRnsBbr9ejeDz+FDg/YUjWM5DsYIO3VqtFlmXtAVQul6lWq1G9XifTNLehAVBncCW8HHOAwLZt7wRUqsEAGDQMGIIfDxp+hksI+hvJQQB4zwCmab4iKH6OdbVaMdHYQ2HrJdJJRokAIKDSMDw/l3TRKZLPAlzSRedI1kt04OBaJB84SKVSn/1+nwEGgwEPDdpMAGCn0+k9/MKLrkFt6jgOfNtvRuxCuP0Ml8YAAAAASUVORK5CYII=";
    private static readonly string s_categoryIconData = @"iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwgAADsIBFShKgAAAAYVJREFUOE/tkr1qAkEUhQdSpAnkIfRFLCwE0biybKW4jZWNCKKsLOLq+oM/aGEhCIpW/rAI+gJ5FZXUu9NtihPuhJEomzxBLgxzijvfvecwjP0X1Qtj7DXgPD82BlYul/uo1WquZVmubduu1LFYbP7YG1ipVIrv93vYto3xeAypdV3fPPYGVjKZ5J7nYTqdYjQaQepsNusE2KLzdAdQFIXvdjsxdTKZQOpMJvNJVkzTvFkjHQqF3u4AxWKRW5aF2WwGx3EgdaFQQKvVQr/fR7fbxXq9RqfTQTgcVu8AiUSCX69XMX04HEJqApCV0+mEZrOJ8/mMer2OSCTyrmnaRlXVTTQanf+aAQEGg4GwQxuRpm0Mw/BJk1VN01ym6zqX0xeLxW0TCSAbBKDHEkD3drv9BpRKJS4fHw6HGyjIgmEYaDQaPmVCWZXLZffPDH6GuFqtYJomqtWqT3/lcrkgnU67LB6PiwzoUbvdFhmQzufzYiNqPh6PwvNyuUSlUvEJ1Ov16K94X5/+dM/EOvgaAAAAAElFTkSuQmCC";

    public static readonly Bitmap PluginIcon;
    public static readonly Bitmap PluginCategoryIcon;

    static AssemblyInfo()
    {
      PluginIcon = null;
      PluginCategoryIcon = null;

      if (!s_assemblyIconData.Contains("ASSEMBLY-ICON"))
      {
        using (var stream = new MemoryStream(Convert.FromBase64String(s_assemblyIconData)))
        {
          PluginIcon = new Bitmap(stream);
        }
      }

      if (!s_categoryIconData.Contains("ASSEMBLY-CATEGORY-ICON"))
      {
        using (var stream = new MemoryStream(Convert.FromBase64String(s_categoryIconData)))
        {
          PluginCategoryIcon = new Bitmap(stream);
        }
      }
    }

    public override GH_LibraryLicense AssemblyLicense { get; }

    public override Guid Id { get; } = new Guid("664046ee-980b-4724-b4d4-ff3f5758e9ff");
    public override string AssemblyName { get; } = "City.Components";
    public override string AssemblyVersion { get; } = "0.1.2.9558";    
    public override string AssemblyDescription { get; } = "";    
    
    public override string AuthorName { get; } = "Jordan Sample";
    public override string AuthorContact { get; } = "author@mail.example";
    public override Bitmap AssemblyIcon { get; } = PluginIcon;
}
}

using System.Collections.Generic;

namespace CustomizableOIS
{
    /// <summary>
    /// An obstacle limitation surface and its dimensions. The tag is "PRIMARY_SURFACE",
    /// "APPROACH_SURFACE", "CONICAL_SURFACE" or "".
    /// </summary>
    public class Surface
    {
        public string Name { get; set; }
        public List<SurfaceProperty> SurfaceProperties { get; set; }
        public string Tag { get; set; }

        public Surface(string name, List<SurfaceProperty> surfaceProperties, string tag)
        {
            Name = name;
            SurfaceProperties = surfaceProperties;
            Tag = tag;
        }
    }
}

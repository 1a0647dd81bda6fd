using System.Collections.Generic;

namespace CustomizableOIS
{
    /// <summary>
    /// One runway category and code number, with the surfaces that apply to it.
    /// </summary>
    public class RunwayClassification
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public List<Surface> Surfaces { get; set; }

        public RunwayClassification(string name, string code, List<Surface> surfaces)
        {
            Name = name;
            Code = code;
            Surfaces = surfaces;
        }
    }
}

/*
 * Builds and prints both default rule sets, then builds a nested dictionary in the shape of saved
 * data and rebuilds an Annex15 from it, printing the failed flag before its contents. Print walks
 * each level in turn (specification, classifications, surfaces, properties) and indents each level
 * two spaces deeper than the one above.
 */
using System;
using System.Collections.Generic;
using CustomizableOIS;

namespace Example
{
    /// <summary>
    /// Prints the default Annex 14 and Annex 15 rule sets, then one rebuilt from saved data.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Print(new Annex14());
            Print(new Annex15());

            // The keys and nesting here match what the RunwaySpecification dictionary constructor
            // reads. 2.5 is a double, so it passes the numeric check, and "PercentRise" is an enum
            // name, so failed comes back false.
            Dictionary<string, object> surfaceProperty = new Dictionary<string, object>()
            {
                { "Name", "Slope" }, { "Value", 2.5 }, { "UnitOfMeasure", "PercentRise" }
            };
            Dictionary<string, object> surface = new Dictionary<string, object>()
            {
                { "Name", "Approach Surface" }, { "Tag", "APPROACH_SURFACE" }, { "SurfaceProperties", new object[] { surfaceProperty } }
            };
            Dictionary<string, object> classification = new Dictionary<string, object>()
            {
                { "Name", "Saved" }, { "Code", "SAVED" }, { "Surfaces", new object[] { surface } }
            };
            Dictionary<string, object> saved = new Dictionary<string, object>()
            {
                { "RunwayClassifications", new object[] { classification } }
            };
            bool failed;
            Annex15 rebuilt = new Annex15(saved, out failed);
            Console.WriteLine("Rebuilt from saved data, failed = " + failed);
            Print(rebuilt);
        }

        private static void Print(RunwaySpecification specification)
        {
            Console.WriteLine(specification.SpecificationName + " (" + specification.SpecificationCode + ")");
            foreach (RunwayClassification classification in specification.RunwayClassifications)
            {
                Console.WriteLine("  " + classification.Name + " [" + classification.Code + "]");
                foreach (Surface surface in classification.Surfaces)
                {
                    // An empty Tag adds nothing to the line. Otherwise it follows in angle
                    // brackets, as in "Approach Surface <APPROACH_SURFACE>".
                    Console.WriteLine("    " + surface.Name + (surface.Tag == "" ? "" : " <" + surface.Tag + ">"));
                    foreach (SurfaceProperty property in surface.SurfaceProperties)
                    {
                        // The enum prints as its name, so this line reads like "Slope: 2.5
                        // PercentRise".
                        Console.WriteLine("      " + property.Name + ": " + property.Value + " " + property.UnitOfMeasure);
                    }
                }
            }
        }
    }
}

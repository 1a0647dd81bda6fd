/*
 * Defines a runway specification whose parameterless constructor fills a single classification
 * with three surfaces (primary, approach, conical), each with fixed metre or percent-rise
 * properties, and then sets ChangeManager.IsConstructing to false. The dictionary constructor
 * hands all the work, including the failure flag, to the base class.
 */
using System.Collections.Generic;

namespace CustomizableOIS
{
    public class Annex15 : RunwaySpecification
    {
        public override string SpecificationName
        {
            get { return "ICAO Annex 15"; }
        }

        public override string SpecificationCode
        {
            get { return "ETOD"; }
        }

        public override List<RunwayClassification> RunwayClassifications
        {
            get;
            set;
        }

        public Annex15() : base()
        {
            // The classification takes SpecificationName as its first argument, so it carries
            // "ICAO Annex 15". The primary length is 0 while its width is 255 m. The approach and
            // conical surfaces share the 1.2 percent rise and the 10000 m distance.
            RunwayClassifications = new List<RunwayClassification>()
            {
                new RunwayClassification(SpecificationName, "eTOD", new List<Surface>()
                {
                    new Surface("Primary Surface (Area 2A)", new List<SurfaceProperty>()
                    {
                        new SurfaceProperty("Length", 0.0f, UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 255.0f, UnitOfMeasure.Meters)
                    }, "PRIMARY_SURFACE"),
                    new Surface("Approach Surface (Area 2B)", new List<SurfaceProperty>()
                    {
                        new SurfaceProperty("Divergence", 15.0f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 10000.0f, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 1.2f, UnitOfMeasure.PercentRise)
                    }, "APPROACH_SURFACE"),
                    new Surface("Conical Surface (Area 2C)", new List<SurfaceProperty>()
                    {
                        new SurfaceProperty("Slope", 1.2f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Offset", 10000.0f, UnitOfMeasure.Meters)
                    }, "CONICAL_SURFACE")
                })
            };
            // The flag is set to false only after RunwayClassifications has been assigned.
            ChangeManager.IsConstructing = false;
        }

        /// <summary>
        /// Here no default surfaces are added. What the instance holds and the value of failed come
        /// from the base constructor.
        /// </summary>
        public Annex15(Dictionary<string, object> runwaySpecification, out bool failed) : base(runwaySpecification, out failed)
        {
        }

        public override string ToString()
        {
            // Returns the short class name, not SpecificationName.
            return "Annex15";
        }
    }
}

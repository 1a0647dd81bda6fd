using System;
using System.Collections;
using System.Collections.Generic;

namespace CustomizableOIS
{
    /// <summary>
    /// A rule set of runway classifications. Derived classes supply their defaults in a
    /// parameterless constructor; the dictionary constructor here rebuilds a rule set from saved
    /// data, keyed by the property names.
    /// </summary>
    public abstract class RunwaySpecification
    {
        public abstract string SpecificationName { get; }
        public abstract string SpecificationCode { get; }
        public abstract List<RunwayClassification> RunwayClassifications { get; set; }

        /// <summary>
        /// Sets ChangeManager.IsConstructing; the derived constructor clears it once its defaults
        /// are assigned.
        /// </summary>
        protected RunwaySpecification()
        {
            ChangeManager.IsConstructing = true;
        }

        /// <summary>
        /// Fills RunwayClassifications from the data alone, with no defaults. Lists may be any
        /// IEnumerable, each entry a Dictionary&lt;string, object&gt;, each "Value" a number and each
        /// "UnitOfMeasure" the enum's name. failed is true, and nothing is thrown, when a key is
        /// missing or a value is of the wrong kind. ChangeManager.IsConstructing is set and left set.
        /// </summary>
        protected RunwaySpecification(Dictionary<string, object> runwaySpecification, out bool failed)
        {
            ChangeManager.IsConstructing = true;
            try
            {
                List<RunwayClassification> runwayClassifications = new List<RunwayClassification>();
                foreach (Dictionary<string, object> classification in (IEnumerable)runwaySpecification["RunwayClassifications"])
                {
                    List<Surface> surfaces = new List<Surface>();
                    foreach (Dictionary<string, object> surface in (IEnumerable)classification["Surfaces"])
                    {
                        List<SurfaceProperty> surfaceProperties = new List<SurfaceProperty>();
                        foreach (Dictionary<string, object> surfaceProperty in (IEnumerable)surface["SurfaceProperties"])
                        {
                            object value = surfaceProperty["Value"];
                            string unitOfMeasure = (string)surfaceProperty["UnitOfMeasure"];
                            if (!(value is int || value is long || value is float || value is double || value is decimal)
                                || !Enum.IsDefined(typeof(UnitOfMeasure), unitOfMeasure))
                            {
                                throw new FormatException();
                            }
                            surfaceProperties.Add(new SurfaceProperty((string)surfaceProperty["Name"], Convert.ToSingle(value),
                                (UnitOfMeasure)Enum.Parse(typeof(UnitOfMeasure), unitOfMeasure)));
                        }
                        surfaces.Add(new Surface((string)surface["Name"], surfaceProperties, (string)surface["Tag"]));
                    }
                    runwayClassifications.Add(new RunwayClassification((string)classification["Name"], (string)classification["Code"], surfaces));
                }
                RunwayClassifications = runwayClassifications;
                failed = false;
            }
            catch (Exception)
            {
                failed = true;
            }
        }
    }
}

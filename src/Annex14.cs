/*
 * Supplies a runway specification whose default constructor builds a fixed table of twelve runway
 * classifications. Each classification holds named surfaces, and each surface holds numeric
 * properties in meters or percent rise. The class overrides three members of RunwaySpecification:
 * a display name, a short code and the classification list. The parameterless constructor fills
 * that list from literals and then clears ChangeManager.IsConstructing. The dictionary constructor
 * hands all work to the base constructor and builds no table. ToString returns a shorter label
 * than SpecificationName, so the two strings are not interchangeable.
 */
using System.Collections.Generic;

namespace CustomizableOIS
{
    /// <summary>
    /// Subclass of RunwaySpecification that carries its data as object literals, not computation;
    /// the only logic is which constructor runs. Instances from the parameterless constructor
    /// always start with the same twelve classifications in the same order. Instances from the
    /// dictionary constructor hold whatever the base constructor leaves in RunwayClassifications.
    /// Some entries are near copies. Non Instrument Code Number 3 and 4 differ only in first
    /// approach slope and conical height, and the Category I Code Number 3 4 and Category II III
    /// entries hold identical values. Each is still its own literal, so an edit to one must be
    /// repeated in the other by hand.
    /// </summary>
    public class Annex14 : RunwaySpecification
    {
        /// <summary>
        /// Human-readable title returned as a literal on every call, with no backing field, so it
        /// is the same for every instance whichever constructor ran. It differs from the ToString
        /// result further down, so code that matches on one string will not match the other.
        /// </summary>
        public override string SpecificationName { get { return "ICAO Annex 14"; } }
        /// <summary>
        /// Short fixed code for the whole specification, returned as a literal on every call. The
        /// classification and surface identifiers in the table below use their own upper-case codes
        /// and do not embed this one.
        /// </summary>
        public override string SpecificationCode { get { return "OLS"; } }
        /// <summary>
        /// Auto-property overriding the base member, so each instance keeps its own backing field.
        /// The parameterless constructor assigns it once. The dictionary constructor leaves it to
        /// the base constructor, and because the override is virtual, any assignment the base makes
        /// through this property lands in this backing field too. The setter is public, so the list
        /// may be swapped or mutated after construction. Code reading it should not assume it still
        /// holds the twelve entries built below.
        /// </summary>
        public override List<RunwayClassification> RunwayClassifications { get; set; }
        
        
        
        /// <summary>
        /// Builds the default table. The base parameterless constructor runs first, then the list
        /// is assigned, then the flag is cleared. Keeping that order means the flag stays set for
        /// the whole time the table is being filled. Every call creates new List, Surface and
        /// SurfaceProperty objects, so two instances never share entries and editing one instance's
        /// values leaves another's untouched. Across all twelve entries, Horizontal Surface Height
        /// is 45 m and Conical Surface Slope is 5 percent rise. For example, a conical height of 35
        /// m at a 5 percent rise spans 35 / 0.05 = 700 m horizontally.
        /// </summary>
        public Annex14() : base()
        {
            // Twelve classifications in a fixed order: four non-instrument, four non-precision,
            // three precision Category I, then one Category II III. Each holds six surfaces, from
            // Runway Strip to Take Off Climb. The four precision entries add Balked Landing, Inner
            // Approach and Inner Transitional, giving nine. Only Runway Strip passes
            // "PRIMARY_SURFACE" as its last argument; every other surface passes an empty string.
            // Each Approach Surface lists the same seven property names in the same order, with
            // zero for an unused section. For example, 3000 m at 2 percent rises 60 m, and 3600 m
            // at 2.5 percent adds 90 m, for 150 m in all.
            RunwayClassifications = new List<RunwayClassification>()
            {
                new RunwayClassification("Non Instrument Code Number 1", "NON_INSTRUMENT_CODE_NUMBER_1", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 30, UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 60, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 60, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 1600, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 2000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 35, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 20, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 60, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 380, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 1600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Instrument Code Number 2", "NON_INSTRUMENT_CODE_NUMBER_2", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 80, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 80, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 4, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 2500, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 55, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 20, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 80, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 580, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 4, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Instrument Code Number 3", "NON_INSTRUMENT_CODE_NUMBER_3", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 3.33f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 75, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Instrument Code Number 4", "NON_INSTRUMENT_CODE_NUMBER_4", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 100, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Precision Approach Code Number 1", "NON_PRECISION_APPROACH_CODE_NUMBER_1", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 3.33f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 3500, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 60, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 20, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 60, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 380, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 1600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Precision Approach Code Number 2", "NON_PRECISION_APPROACH_CODE_NUMBER_2", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 3.33f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 0, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 0, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 3500, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 60, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 20, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 80, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 580, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 4, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Precision Approach Code Number 3", "NON_PRECISION_APPROACH_CODE_NUMBER_3", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 300, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 300, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 3600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 8400, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 75, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Non Precision Approach Code Number 4", "NON_PRECISION_APPROACH_CODE_NUMBER_4", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 300, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 300, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 3600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 8400, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 100, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Precision Approach Category I Code Number 1", "PRECISION_APPROACH_CATEGORY_I_CODE_NUMBER_1", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 12000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 3, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 3500, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 60, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 60, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 380, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 1600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Balked Landing Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 90, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Slope", 4, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Width", 90, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 900, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2.5f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 40, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Precision Approach Category I Code Number 2", "PRECISION_APPROACH_CATEGORY_I_CODE_NUMBER_2", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 150, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 150, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 12000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 3, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 0, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 3500, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 60, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 80, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 580, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 2500, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 4, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Balked Landing Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 90, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Slope", 4, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Width", 90, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 900, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2.5f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 40, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Precision Approach Category I Code Number 3 4", "PRECISION_APPROACH_CATEGORY_I_CODE_NUMBER_3_4", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 300, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 300, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 3600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 8400, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 100, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Balked Landing Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 120, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Slope", 3.33f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Width", 120, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 900, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 33.3f, UnitOfMeasure.PercentRise)}, "")}),
                new RunwayClassification("Precision Approach Category II III Code Number 3 4", "PRECISION_APPROACH_CATEGORY_II_III_CODE_NUMBER_3_4", new List<Surface>() {
                    new Surface("Runway Strip", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length", 60,   UnitOfMeasure.Meters),
                        new SurfaceProperty("Width", 300, UnitOfMeasure.Meters)}
                    , "PRIMARY_SURFACE"),
                    new Surface("Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 300, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 15, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("First Section Length", 3000, UnitOfMeasure.Meters),
                        new SurfaceProperty("First Section Slope", 2, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Second Section Length", 3600, UnitOfMeasure.Meters),
                        new SurfaceProperty("Second Section Slope", 2.5f, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Horizontal Section Length", 8400, UnitOfMeasure.Meters)}, ""),
                    new Surface("Horizontal Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Height", 45, UnitOfMeasure.Meters),
                        new SurfaceProperty("Radius", 4000, UnitOfMeasure.Meters)}, ""),
                    new Surface("Conical Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 5, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Height", 100, UnitOfMeasure.Meters)}, ""),
                    new Surface("Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 14.3f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Take Off Climb Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 180, UnitOfMeasure.Meters),
                        new SurfaceProperty("Final Width", 1200, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 15000, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Balked Landing Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Length of Inner Edge", 120, UnitOfMeasure.Meters),
                        new SurfaceProperty("Divergence", 10, UnitOfMeasure.PercentRise),
                        new SurfaceProperty("Slope", 3.33f, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Approach Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Width", 120, UnitOfMeasure.Meters),
                        new SurfaceProperty("Length", 900, UnitOfMeasure.Meters),
                        new SurfaceProperty("Slope", 2, UnitOfMeasure.PercentRise)}, ""),
                    new Surface("Inner Transitional Surface", new List<SurfaceProperty>() {
                        new SurfaceProperty("Slope", 33.3f, UnitOfMeasure.PercentRise)}, "")})
            };
            // Cleared only after RunwayClassifications has been assigned, so the flag is still set
            // while the table is built. Moving this line above the assignment would clear the flag
            // before the list exists. The dictionary constructor below does not set or clear it,
            // so on that path its value depends on the base constructor and any earlier code
            // alone.
            ChangeManager.IsConstructing = false;
        }

        /// <summary>
        /// Builds the specification from a dictionary by delegating entirely to the base
        /// constructor, which also sets failed through the out parameter. The empty body adds
        /// nothing, so no default table is built and the flag line above does not run. This path
        /// never assigns RunwayClassifications itself. If the base constructor did not assign it
        /// either, it stays null. When failed comes back true, the caller gets no fallback table
        /// from this class.
        /// </summary>
        public Annex14(Dictionary<string, object> runwaySpecification, out bool failed) : base(runwaySpecification, out failed) { }
        /// <summary>
        /// Returns a fixed short label that differs from SpecificationName. String interpolation,
        /// concatenation and any other implicit ToString call on an instance produce this form, not
        /// the longer title, so display code wanting the full name must read SpecificationName
        /// explicitly.
        /// </summary>
        public override string ToString()
        {
            return "Annex14";
        }
    }
}

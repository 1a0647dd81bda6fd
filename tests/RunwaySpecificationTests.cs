/*
 * Checks both default rule sets against their expected tables and checks
 * ChangeManager.IsConstructing at assignment time and after construction. It also checks
 * rebuilding from saved dictionaries, both readable and broken. Entry and SavedData build the
 * nested shape the dictionary constructor reads, using object[], List<object> and ArrayList at
 * different levels to show any IEnumerable is accepted. ObservedAnnex14 overrides the
 * classification setter so a test can capture the flag at the moment of assignment.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CustomizableOIS.Tests
{
    /// <summary>
    /// ChangeManager is static, so every test that builds a rule set stays in this one class and
    /// xunit runs them one after another.
    /// </summary>
    public class RunwaySpecificationTests
    {
        /// <summary>
        /// Records ChangeManager.IsConstructing at the moment the default table is assigned.
        /// </summary>
        private class ObservedAnnex14 : Annex14
        {
            public bool ConstructingWhileAssigned { get; set; }

            /// <summary>
            /// Annex14's property is overridable, so this setter runs whenever the defaults are
            /// assigned. It records the flag first and then stores the value as usual.
            /// </summary>
            public override List<RunwayClassification> RunwayClassifications
            {
                get { return base.RunwayClassifications; }
                set
                {
                    ConstructingWhileAssigned = ChangeManager.IsConstructing;
                    base.RunwayClassifications = value;
                }
            }
        }

        /// <summary>
        /// Keys sit at even positions and their values follow them. An odd-length argument list
        /// throws when it reads i + 1, and a repeated key overwrites the earlier value.
        /// </summary>
        private static Dictionary<string, object> Entry(params object[] keysAndValues)
        {
            Dictionary<string, object> entry = new Dictionary<string, object>();
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                entry[(string)keysAndValues[i]] = keysAndValues[i + 1];
            }
            return entry;
        }

        /// <summary>
        /// Builds one classification holding one "Runway Strip" surface. Width is fixed at 200
        /// Meters, and the caller picks only the Slope value and unit, so each failing case changes
        /// a single thing.
        /// </summary>
        private static Dictionary<string, object> SavedData(object value, string unitOfMeasure)
        {
            return Entry("RunwayClassifications", new object[]
            {
                Entry("Name", "Custom", "Code", "CUSTOM", "Surfaces", new List<object>()
                {
                    Entry("Name", "Runway Strip", "Tag", "PRIMARY_SURFACE", "SurfaceProperties", new ArrayList()
                    {
                        Entry("Name", "Width", "Value", 200, "UnitOfMeasure", "Meters"),
                        Entry("Name", "Slope", "Value", value, "UnitOfMeasure", unitOfMeasure)
                    })
                })
            });
        }

        [Fact]
        public void Annex14DefaultsHoldTheFullTable()
        {
            Annex14 annex14 = new Annex14();

            Assert.False(ChangeManager.IsConstructing);
            Assert.Equal(12, annex14.RunwayClassifications.Count);
            string[] surfaceOrder = { "Runway Strip", "Approach Surface", "Horizontal Surface", "Conical Surface",
                "Transitional Surface", "Take Off Climb Surface", "Balked Landing Surface", "Inner Approach Surface",
                "Inner Transitional Surface" };
            foreach (RunwayClassification classification in annex14.RunwayClassifications)
            {
                // Codes starting with "PRECISION" expect all nine surfaces in order. The others
                // expect the first six, ending at "Take Off Climb Surface".
                int count = classification.Code.StartsWith("PRECISION") ? 9 : 6;
                Assert.Equal(surfaceOrder.Take(count), classification.Surfaces.Select(s => s.Name));
                // Only the first surface carries the PRIMARY_SURFACE tag, and the rest carry "".
                Assert.Equal(new[] { "PRIMARY_SURFACE" }.Concat(Enumerable.Repeat("", count - 1)), classification.Surfaces.Select(s => s.Tag));
                foreach (SurfaceProperty property in classification.Surfaces.SelectMany(s => s.SurfaceProperties))
                {
                    // A property counts as a rise when its name contains "Slope" or is exactly
                    // "Divergence". The assertion message names the code and property so a failure
                    // points to the table entry.
                    bool isRise = property.Name.Contains("Slope") || property.Name == "Divergence";
                    Assert.True((isRise ? UnitOfMeasure.PercentRise : UnitOfMeasure.Meters) == property.UnitOfMeasure,
                        classification.Code + " " + property.Name);
                }
            }
            RunwayClassification categoryI = annex14.RunwayClassifications.Single(c => c.Code == "PRECISION_APPROACH_CATEGORY_I_CODE_NUMBER_1");
            SurfaceProperty secondSlope = categoryI.Surfaces[1].SurfaceProperties.Single(p => p.Name == "Second Section Slope");
            Assert.Equal(3f, secondSlope.Value);
            // Surfaces[4] is the Transitional Surface in surfaceOrder, and its first property is
            // expected to hold 14.3.
            Assert.Equal(14.3f, categoryI.Surfaces[4].SurfaceProperties[0].Value);
        }

        [Fact]
        public void Annex15DefaultsHoldTheEtodAreas()
        {
            Annex15 annex15 = new Annex15();

            Assert.False(ChangeManager.IsConstructing);
            RunwayClassification etod = Assert.Single(annex15.RunwayClassifications);
            Assert.Equal("ICAO Annex 15", etod.Name);
            Assert.Equal("eTOD", etod.Code);
            Assert.Equal(new[] { "PRIMARY_SURFACE", "APPROACH_SURFACE", "CONICAL_SURFACE" }, etod.Surfaces.Select(s => s.Tag));
            Assert.Equal(10000f, etod.Surfaces[1].SurfaceProperties.Single(p => p.Name == "First Section Length").Value);
        }

        [Fact]
        public void IsConstructingIsSetWhileTheDefaultsAreAssignedAndClearedAfter()
        {
            ObservedAnnex14 annex14 = new ObservedAnnex14();

            Assert.True(annex14.ConstructingWhileAssigned);
            Assert.False(ChangeManager.IsConstructing);
        }

        [Fact]
        public void RuleSetsAreRebuiltFromSavedData()
        {
            bool failed;
            // 2.5m is a decimal, which passes the numeric check, and Convert.ToSingle turns it
            // into 2.5f.
            Annex14 annex14 = new Annex14(SavedData(2.5m, "PercentRise"), out failed);

            Assert.False(failed);
            // The dictionary path leaves the flag set. The tests that expect it cleared use
            // parameterless constructors, which clear it themselves, so test order does not
            // matter.
            Assert.True(ChangeManager.IsConstructing);
            RunwayClassification classification = Assert.Single(annex14.RunwayClassifications);
            Assert.Equal("Custom", classification.Name);
            Assert.Equal("CUSTOM", classification.Code);
            Surface surface = Assert.Single(classification.Surfaces);
            Assert.Equal("Runway Strip", surface.Name);
            Assert.Equal("PRIMARY_SURFACE", surface.Tag);
            Assert.Equal(new[] { "Width", "Slope" }, surface.SurfaceProperties.Select(p => p.Name));
            Assert.Equal(new[] { 200f, 2.5f }, surface.SurfaceProperties.Select(p => p.Value));
            Assert.Equal(new[] { UnitOfMeasure.Meters, UnitOfMeasure.PercentRise }, surface.SurfaceProperties.Select(p => p.UnitOfMeasure));

            Annex15 annex15 = new Annex15(SavedData(1.2, "PercentRise"), out failed);

            Assert.False(failed);
            Assert.Equal("Custom", Assert.Single(annex15.RunwayClassifications).Name);
        }

        [Fact]
        public void UnreadableSavedDataFails()
        {
            bool failed;
            Dictionary<string, object> missingKey = SavedData(2.5, "PercentRise");
            ((Dictionary<string, object>)((object[])missingKey["RunwayClassifications"])[0]).Remove("Code");

            new Annex14(missingKey, out failed);
            Assert.True(failed);
            // A string value fails the numeric type check even though it reads as a number.
            new Annex15(SavedData("2.5", "PercentRise"), out failed);
            Assert.True(failed);
            // Enum.IsDefined with a string matches only member names, so "5" is rejected here even
            // though Enum.Parse would accept it.
            new Annex15(SavedData(2.5, "5"), out failed);
            Assert.True(failed);
            // An int cannot be cast to IEnumerable, so the outermost loop throws
            // InvalidCastException, which is caught as a failure.
            new Annex15(Entry("RunwayClassifications", 12), out failed);
            Assert.True(failed);
        }
    }
}

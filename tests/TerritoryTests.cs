/*
 * Checks the Territory entity with xUnit: that the factory fills key, description and region id,
 * and that the region reference and employee collection hold what is assigned. It also checks that
 * a null key or description throws ConstraintException and which setters report changes. xUnit
 * creates a new class instance for each test, so every test starts from its own territory built by
 * the field initializer.
 */
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace Ex._02
{
    public class TerritoryTests
    {
        private Territory territory = Territory.CreateTerritory("01581", "Westboro", 1);

        [Fact]
        public void CreatesTerritoryWithRegionAndEmployees()
        {
            var region = new Region();
            var employee = new Employee();
            territory.Region = region;
            territory.Employees.Add(employee);
            // The factory arguments joined with spaces give "01581 Westboro 1".
            Assert.Equal("01581 Westboro 1", territory.TerritoryID + " " + territory.TerritoryDescription + " " + territory.RegionID);
            Assert.Same(region, territory.RegionReference.Value);
            Assert.Same(employee, Assert.Single(territory.Employees));
        }

        [Fact]
        public void RefusesNullIdOrDescription()
        {
            Assert.Throws<ConstraintException>(() => territory.TerritoryID = null);
            Assert.Throws<ConstraintException>(() => territory.TerritoryDescription = null);
        }

        [Fact]
        public void ReportsUnchangedDescriptionAndRegionButNotId()
        {
            var changing = new List<string>();
            var changed = new List<string>();
            territory.PropertyChanging += (sender, e) => changing.Add(e.PropertyName);
            territory.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // The first three assignments repeat the factory values. TerritoryID reports nothing
            // here, while description and region id report anyway; the fourth assignment changes
            // the ID and reports it last.
            territory.TerritoryID = "01581";
            territory.TerritoryDescription = "Westboro";
            territory.RegionID = 1;
            territory.TerritoryID = "01730";
            Assert.Equal(new[] { "TerritoryDescription", "RegionID", "TerritoryID" }, changed);
            // Changing must name the same properties in the same order as changed.
            Assert.Equal(changed, changing);
        }

        [Fact]
        public void IgnoresNullRegionReferenceAndEmployees()
        {
            var reference = territory.RegionReference;
            var employees = territory.Employees;
            // Assigning null is expected to keep the existing reference and collection rather than
            // clear them.
            territory.RegionReference = null;
            territory.Employees = null;
            Assert.Same(reference, territory.RegionReference);
            Assert.Same(employees, territory.Employees);
        }
    }
}

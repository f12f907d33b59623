using System.Linq;
using Xunit;

namespace DynamicDataPieChart.Tests
{
    public class SynChartViewModelTests
    {
        // Job 1: MainWindow copies Tax, in order, into the collection its pie series shows.
        [Fact]
        public void TaxSeedsTheFivePeopleTheWindowOpensOn()
        {
            var tax = new SynChartViewModel().Tax;

            Assert.Equal(new[] { "John", "Smith", "Richard", "Robert", "Emmy" }, tax.Select(person => person.Name));
            Assert.Equal(new[] { 120.7, 190.55, 90.23, 10.43, 5.43 }, tax.Select(person => person.Count));
        }
    }
}

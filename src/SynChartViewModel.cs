/*
 * Holds five fixed name-and-count records as starting chart data; the main window copies them into
 * its own collection before a background thread appends more entries.
 */
using System.Collections.ObjectModel;

namespace DynamicDataPieChart
{
    class SynChartViewModel
    {
        public ObservableCollection<Person> Tax { get; set; }

        public SynChartViewModel()
        {
            // The window reads Tax only once at startup, so later changes to this collection do
            // not reach the chart.
            this.Tax = new ObservableCollection<Person>
            {
                 new Person() { Count = 120.7, Name = "John" },
                 new Person() { Count = 190.55, Name = "Smith" },
                 new Person() { Count = 90.23, Name = "Richard" },
                 new Person() { Count = 10.43, Name = "Robert" },
                 new Person() { Count = 5.43, Name = "Emmy" }
            };
        }
    }
}

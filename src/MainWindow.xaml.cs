using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace DynamicDataPieChart
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        SynChartViewModel synChartViewModel;
        ObservableCollection<Person> SampleList;

        public MainWindow()
        {
            InitializeComponent();
            synChartViewModel = new SynChartViewModel();
            SampleList = new ObservableCollection<Person>();
            this.DataContext = this;

            // The series is bound to this collection, not to Tax, so later additions here redraw
            // the chart.
            ClusterUserPieSeries.ItemsSource = SampleList;

            //To load chart data with delay

            DynamicDataChart();
        }

        public void DynamicDataChart()
        {
            //Synchronously Add the Data for UI control
            foreach (var item in synChartViewModel.Tax)            
                SampleList.Add(item);
            

            //Asynchronysly Thread is used to Add the Data one by one for UI control
            Thread dynamicUpdateThread = new Thread(AddDataOneByOne);
            dynamicUpdateThread.IsBackground = true;
            dynamicUpdateThread.Start();
        }

        public void AddDataOneByOne()
        {
            // Runs six times, i = 0 to 5, adding one entry every five seconds after the first
            // wait.
            for (int i = 0; i <= 5; i++)
            {
                Thread.Sleep(5000);
                // The chart listens to collection changes, so additions must run on the UI thread;
                // Invoke blocks this thread until the add is done.
                this.Dispatcher.Invoke(() =>
                {
                    SampleList.Add(new Person() { Count = 10.43, Name = "Michel" } );
                });               
            }
        }
    }

    class Person
    {
        public double Count { get; set; }
        public string Name { get; set; }
    }    
}

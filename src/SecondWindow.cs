/*
 * Fills a chart with two line series of dated values, counted from today. The constructor loads
 * the markup and builds LineSeries1 from a SimpleDataCollection and LineSeries2 point by point.
 * Only then does it make the window the chart's data context, so bindings in the markup find both
 * collections already filled.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace XamDataChart_ShareXAxis {
    /// <summary>
    /// Interaction logic for SecondWindow.xaml
    /// </summary>
    public partial class SecondWindow : Window {
        public SecondWindow() {
            // This runs first so that xmDataChart exists when the end of the constructor uses it.
            InitializeComponent();

            #region Balance Points
            // This holds nine points at one-day steps from today+1 to today+9, with values that
            // rise and fall between 1 and 7.
            this.LineSeries1 = new SimpleDataCollection();
            #endregion Balance Points

            #region Line Series 2
            // Each of these twelve points has a value equal to its day offset. The steps are one
            // day for days 1 to 10, then five days to reach 15 and 20. So this series runs eleven
            // days past the last point of LineSeries1.
            this.LineSeries2 = new ObservableCollection<SimpleDataPoint>();
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+1),
                MyValue = 1
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+2),
                MyValue = 2
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+3),
                MyValue = 3
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+4),
                MyValue = 4
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+5),
                MyValue = 5
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+6),
                MyValue = 6
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+7),
                MyValue = 7
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+8),
                MyValue = 8
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+9),
                MyValue = 9
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+10),
                MyValue = 10
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+15),
                MyValue = 15
            });
            this.LineSeries2.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+20),
                MyValue = 20
            });
            #endregion Line Series 2

            // This is set on the chart, not on the window, so only the chart's bindings resolve
            // against these properties. Points added to either collection later still show,
            // because ObservableCollection reports each change.
            this.xmDataChart.DataContext = this;
        }

        public ObservableCollection<SimpleDataPoint> LineSeries1 { get; private set; }

        public ObservableCollection<SimpleDataPoint> LineSeries2 { get; private set; }
    }

    /// <summary>
    /// Each new instance fills itself with the same nine points, so its caller needs no further
    /// setup.
    /// </summary>
    public class SimpleDataCollection : ObservableCollection<SimpleDataPoint> {
        public SimpleDataCollection() {
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+1),
                MyValue = 3
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+2),
                MyValue = 1
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+3),
                MyValue = 5
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+4),
                MyValue = 2
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+5),
                MyValue = 7
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+6),
                MyValue = 2
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+7),
                MyValue = 5
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+8),
                MyValue = 1
            });
            this.Add(new SimpleDataPoint() {
                MyDate = DateTime.Today.AddDays(+9),
                MyValue = 3
            });
        }
    }

    /// <summary>
    /// Dates come from DateTime.Today, so the points shift with the day the window opens. These
    /// properties raise no change events, so bindings are not told when an existing point is
    /// edited.
    /// </summary>
    public class SimpleDataPoint {
        public double MyValue { get; set; }
        public DateTime MyDate { get; set; }
    }
}

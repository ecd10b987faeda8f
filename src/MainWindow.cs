/*
 * Draws a chart of two random line series over one run of one-minute timestamps. The constructor
 * loads the markup and then calls DrawSeries. DrawSeries fills Timestamps and makes it the
 * window's data context. For each series it then fills a value collection, stores it in Data and
 * adds a LineSeries bound to the chart's "xAxis" and "yAxis" axes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Infragistics.Controls.Charts;
using System.Collections.ObjectModel;

namespace XamDataChart_ShareXAxis
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public ObservableCollection<TimestampWrapper> Timestamps { get; set; }

        public List<ObservableCollection<ValueWrapper>> Data { get; set; }

        /// <summary>
        /// The seed is fixed, so every run draws the same values, each in the range [0, 1).
        /// </summary>
        public Random _rand = new Random(1001);
        public MainWindow()
        {
            // This must come first, because DrawSeries reads xamChart, which the markup creates.
            InitializeComponent();
            DrawSeries();
        }
        private void DrawSeries()
        {
            this.Timestamps = new ObservableCollection<TimestampWrapper>();
            // This gives 100 timestamps from midnight of this date: 00:00, 00:01, up to 01:39.
            DateTime dt = new DateTime(2011, 5, 17);
            TimeSpan oneMinute = new TimeSpan(0,1,0);
            for (int i = 0; i < 100; i++)
            {
                Timestamps.Add(new TimestampWrapper() { Timestamp = dt });
                dt += oneMinute;
            }

            this.DataContext = this.Timestamps;

            this.Data = new List<ObservableCollection<ValueWrapper>>();

            for (int j = 0; j < 2; j++)
            {
                ObservableCollection<ValueWrapper> item = new ObservableCollection<ValueWrapper>();

                for (int i = 0; i < 100; i++)
                {
                    item.Add(new ValueWrapper() { Value = _rand.NextDouble() });
                }

                Data.Add(item);

                // Both series use the same two axis objects, so they share one x axis. An axis
                // with the key but of another type becomes null through the as cast.
                LineSeries ls = new LineSeries
                {
                    XAxis = xamChart.Axes["xAxis"] as CategoryDateTimeXAxis,
                    YAxis = xamChart.Axes["yAxis"] as NumericYAxis,
                    ValueMemberPath = "Value",
                    Thickness = 1,
                    ItemsSource = Data[j],
                    MarkerType = MarkerType.None
                };

                xamChart.Series.Add(ls);
            }
        }
    }
    public class TimestampWrapper {
        public DateTime Timestamp { get; set; }
    }

    public class ValueWrapper {
        public double Value { get; set; }
    }
}

// Stand-in for the chart library, which no registry here serves: a plain stand-in for a
// renderer that holds the axes and series the windows give it and draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts {
    /// <summary>
    /// The chart control; XAML fills its axes and series as property elements.
    /// </summary>
    public class XamDataChart : Control {
        public AxisCollection Axes { get; } = new AxisCollection();

        public ObservableCollection<LineSeries> Series { get; } = new ObservableCollection<LineSeries>();
    }

    /// <summary>
    /// The chart's axes, looked up by the name that x:Name gives them.
    /// </summary>
    public class AxisCollection : ObservableCollection<Axis> {
        public Axis this[string name] {
            get { return this.FirstOrDefault(axis => axis.Name == name); }
        }
    }

    public abstract class Axis : FrameworkElement {
    }

    public class NumericYAxis : Axis {
    }

    public class CategoryDateTimeXAxis : Axis {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(CategoryDateTimeXAxis));

        public IEnumerable ItemsSource {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public string DateTimeMemberPath { get; set; }
    }

    public class LineSeries : FrameworkElement {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LineSeries));

        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register("XAxis", typeof(Axis), typeof(LineSeries));

        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register("YAxis", typeof(Axis), typeof(LineSeries));

        public IEnumerable ItemsSource {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public Axis XAxis {
            get { return (Axis)this.GetValue(XAxisProperty); }
            set { this.SetValue(XAxisProperty, value); }
        }

        public Axis YAxis {
            get { return (Axis)this.GetValue(YAxisProperty); }
            set { this.SetValue(YAxisProperty, value); }
        }

        public string ValueMemberPath { get; set; }

        public double Thickness { get; set; }

        public MarkerType MarkerType { get; set; }
    }

    public enum MarkerType {
        None
    }
}

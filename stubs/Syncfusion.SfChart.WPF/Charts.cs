// Stand-in for Syncfusion's SfChart (package Syncfusion.SfChart.WPF), which no registry here serves,
// holding only what MainWindow uses.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.UI.Xaml.Charts")]

namespace Syncfusion.UI.Xaml.Charts
{
    /// <summary>
    /// Adds nothing to Grid in this stub, unlike Syncfusion's SfChart, which has its own Series
    /// collection, axes and legend.
    /// </summary>
    public class SfChart : Grid
    {
    }

    // Draws one filled, outlined wedge per item, its angle in proportion to the item's YBindingPath value.
    public class PieSeries : FrameworkElement
    {
        static readonly Brush[] Palette = { Brushes.SteelBlue, Brushes.Orange, Brushes.SeaGreen, Brushes.IndianRed };
        IEnumerable itemsSource;

        // Held only: like the real series without adornments or legend, this one draws no labels.
        public string XBindingPath { get; set; }

        public string YBindingPath { get; set; }

        /// <summary>
        /// A plain property here, unlike Syncfusion's dependency property, so it can only be set
        /// directly, not bound.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                if (value is INotifyCollectionChanged changing)
                    changing.CollectionChanged += (sender, e) => InvalidateVisual();
                InvalidateVisual();
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            if (itemsSource == null)
                return;

            var values = itemsSource.Cast<object>()
                .Select(item => Convert.ToDouble(item.GetType().GetProperty(YBindingPath).GetValue(item))).ToList();
            double total = values.Sum();
            var center = new Point(ActualWidth / 2, ActualHeight / 2);
            double radius = Math.Min(ActualWidth, ActualHeight) / 2;
            var outline = new Pen(Brushes.White, 1);
            double angle = 0;
            for (int i = 0; i < values.Count; i++)
            {
                double sweep = values[i] / total * 2 * Math.PI;
                var wedge = new StreamGeometry();
                using (var context = wedge.Open())
                {
                    context.BeginFigure(center, true, true);
                    context.LineTo(PointAt(center, radius, angle), true, false);
                    context.ArcTo(PointAt(center, radius, angle + sweep), new Size(radius, radius), 0,
                        sweep > Math.PI, SweepDirection.Clockwise, true, false);
                }
                drawingContext.DrawGeometry(Palette[i % Palette.Length], outline, wedge);
                angle += sweep;
            }
        }

        static Point PointAt(Point center, double radius, double angle)
        {
            return new Point(center.X + radius * Math.Sin(angle), center.Y - radius * Math.Cos(angle));
        }
    }
}

// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the chart's data points
// and the two series kinds the report views use, each drawing its points with System.Drawing:
// BarSeries as one bar per category, RadarLineSeries as a closed line over one axis per category.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A value with the category it belongs to; the category's text labels the point.
    /// </summary>
    public class CategoricalDataPoint
    {
        public CategoricalDataPoint(double value, object category)
        {
            Value = value;
            Category = category;
        }

        public double Value { get; set; }

        public object Category { get; set; }
    }

    /// <summary>
    /// A series of categorical points, drawn into the chart's plot area.
    /// </summary>
    public abstract class ChartSeries
    {
        protected ChartSeries()
        {
            DataPoints = new List<CategoricalDataPoint>();
        }

        public List<CategoricalDataPoint> DataPoints { get; private set; }

        internal abstract void Draw(Graphics g, Rectangle area, Font font);

        /// <summary>
        /// The top of the value axis, cut in five steps of 1, 2 or 5 times a power of ten: the
        /// smallest such top at or above the largest value (45 gives 50, 60 gives 100), or 10 when
        /// no value is above zero.
        /// </summary>
        protected double AxisMaximum()
        {
            double max = 0;
            foreach (CategoricalDataPoint point in DataPoints)
            {
                max = Math.Max(max, point.Value);
            }
            if (max <= 0)
            {
                return 10;
            }
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(max / 5)));
            foreach (double factor in new double[] { 1, 2, 5 })
            {
                if (factor * magnitude * 5 >= max)
                {
                    return factor * magnitude * 5;
                }
            }
            return magnitude * 50;
        }

        protected static string Text(double value)
        {
            return value.ToString("0.##");
        }
    }

    /// <summary>
    /// One bar per point, left to right in point order, under a value axis with five steps;
    /// each bar carries its value above and its category below.
    /// </summary>
    public class BarSeries : ChartSeries
    {
        internal override void Draw(Graphics g, Rectangle area, Font font)
        {
            if (DataPoints.Count == 0)
            {
                return;
            }
            double top = AxisMaximum();
            int labelHeight = font.Height * 3;
            Rectangle plot = new Rectangle(area.Left + 50, area.Top + font.Height, area.Width - 60, area.Height - font.Height - labelHeight);
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
            using (Brush bar = new SolidBrush(Color.SteelBlue))
            {
                for (int step = 0; step <= 5; step++)
                {
                    float y = plot.Bottom - plot.Height * step / 5f;
                    g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    g.DrawString(Text(top * step / 5), font, Brushes.Black, new RectangleF(area.Left, y - font.Height, 45, font.Height * 2), right);
                }
                float slot = plot.Width / (float)DataPoints.Count;
                for (int i = 0; i < DataPoints.Count; i++)
                {
                    CategoricalDataPoint point = DataPoints[i];
                    float left = plot.Left + slot * i;
                    float height = (float)(plot.Height * Math.Max(0, point.Value) / top);
                    g.FillRectangle(bar, left + slot * 0.2f, plot.Bottom - height, slot * 0.6f, height);
                    g.DrawString(Text(point.Value), font, Brushes.Black, new RectangleF(left, plot.Bottom - height - font.Height, slot, font.Height), centred);
                    g.DrawString(Convert.ToString(point.Category), font, Brushes.Black, new RectangleF(left, plot.Bottom + 4, slot, labelHeight - 4), centred);
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
        }
    }

    /// <summary>
    /// One axis per point, clockwise from the top in point order, with five rings for the value
    /// steps; the points' values are joined by a closed line and each axis carries its category.
    /// </summary>
    public class RadarLineSeries : ChartSeries
    {
        internal override void Draw(Graphics g, Rectangle area, Font font)
        {
            int count = DataPoints.Count;
            if (count == 0)
            {
                return;
            }
            double top = AxisMaximum();
            float radius = Math.Min(area.Width / 2f - 100, area.Height / 2f - font.Height * 2);
            if (radius <= 0)
            {
                return;
            }
            PointF centre = new PointF(area.Left + area.Width / 2f, area.Top + area.Height / 2f);
            PointF[] line = new PointF[count];
            using (StringFormat label = new StringFormat())
            using (Pen linePen = new Pen(Color.SteelBlue, 2))
            {
                for (int step = 1; step <= 5; step++)
                {
                    float ring = radius * step / 5;
                    g.DrawEllipse(Pens.Gainsboro, centre.X - ring, centre.Y - ring, ring * 2, ring * 2);
                    g.DrawString(Text(top * step / 5), font, Brushes.Gray, centre.X + 2, centre.Y - ring);
                }
                for (int i = 0; i < count; i++)
                {
                    double angle = -Math.PI / 2 + 2 * Math.PI * i / count;
                    float cos = (float)Math.Cos(angle);
                    float sin = (float)Math.Sin(angle);
                    g.DrawLine(Pens.Silver, centre.X, centre.Y, centre.X + radius * cos, centre.Y + radius * sin);
                    float length = (float)(radius * Math.Max(0, DataPoints[i].Value) / top);
                    line[i] = new PointF(centre.X + length * cos, centre.Y + length * sin);
                    // The label sits just outside the axis end, on the side the axis points to.
                    label.Alignment = cos > 0.1f ? StringAlignment.Near : cos < -0.1f ? StringAlignment.Far : StringAlignment.Center;
                    label.LineAlignment = sin > 0.1f ? StringAlignment.Near : sin < -0.1f ? StringAlignment.Far : StringAlignment.Center;
                    string text = Convert.ToString(DataPoints[i].Category) + " (" + Text(DataPoints[i].Value) + ")";
                    g.DrawString(text, font, Brushes.Black, centre.X + (radius + 6) * cos, centre.Y + (radius + 6) * sin, label);
                }
                if (count > 1)
                {
                    g.DrawPolygon(linePen, line);
                }
                foreach (PointF point in line)
                {
                    g.FillEllipse(Brushes.SteelBlue, point.X - 3, point.Y - 3, 6, 6);
                }
            }
        }
    }
}

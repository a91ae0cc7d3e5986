// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadChartView, a chart
// that draws its title and then each of its series (bars, radar line) with System.Drawing.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A chart control. Adding, removing or clearing series repaints it.
    /// </summary>
    public class RadChartView : Control
    {
        private string title = "";

        public RadChartView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new ChartSeriesCollection(this);
        }

        public ChartSeriesCollection Series { get; private set; }

        /// <summary>
        /// Drawn centred above the plot; it may hold line breaks.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? "";
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = ClientRectangle;
            area.Inflate(-10, -10);
            if (title.Length > 0)
            {
                using (Font titleFont = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
                using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
                {
                    int height = (int)g.MeasureString(title, titleFont, area.Width).Height + 10;
                    g.DrawString(title, titleFont, Brushes.Black, new RectangleF(area.Left, area.Top, area.Width, height), centred);
                    area = new Rectangle(area.Left, area.Top + height, area.Width, area.Height - height);
                }
            }
            if (area.Width > 0 && area.Height > 0)
            {
                foreach (ChartSeries series in Series)
                {
                    series.Draw(g, area, Font);
                }
            }
        }
    }

    /// <summary>
    /// A chart's series; any change repaints the chart.
    /// </summary>
    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        private Control owner;

        internal ChartSeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, ChartSeries item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }
}

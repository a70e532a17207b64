// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (same namespace, its own assembly), used
// because Mono's DataVisualization throws NotImplementedException once a chart has an area.
// Written from the program's callers (WorkPanel: its designer part and the DataBind calls): only what they use.
// DataBind takes each series' points from the data source's columns; OnPaint draws them as bars (Line as a line).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Column,
        Line
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public Series()
        {
            // Points is a list of (label, value) pairs filled only by DataBind, not the library's
            // DataPointCollection of DataPoint objects with AddXY and the like.
            Points = new List<(string X, double Y)>();
        }

        public string Name { get; set; }
        /// <summary>
        /// ChartArea is stored but never read: OnPaint draws every series in one plot, while the
        /// library draws each series in the area it names.
        /// </summary>
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public bool IsValueShownAsLabel { get; set; }

        /// <summary>The points taken by the last DataBind: the X label and the Y value of each row.</summary>
        public List<(string X, double Y)> Points { get; private set; }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] Colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection();
            Series = new SeriesCollection();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public object DataSource { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Reads the rows of DataSource (a DataTable, DataView, BindingSource or other list) into the points of each series.</summary>
        public void DataBind()
        {
            object source = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource;
            IList rows = source as IList;
            foreach (Series series in Series)
            {
                series.Points.Clear();
                if (rows == null || rows.Count == 0)
                    continue;
                PropertyDescriptorCollection columns = source is ITypedList
                    ? ((ITypedList)source).GetItemProperties(null)
                    : TypeDescriptor.GetProperties(rows[0]);
                PropertyDescriptor x = columns.Find(series.XValueMember, true);
                // Only the first comma-separated member is bound here; the library binds each
                // member listed as a further Y value of the point.
                PropertyDescriptor y = columns.Find(series.YValueMembers.Split(',')[0].Trim(), true);
                foreach (object row in rows)
                {
                    object xValue = x.GetValue(row), yValue = y.GetValue(row);
                    string label = xValue is DateTime ? ((DateTime)xValue).ToShortDateString() : Convert.ToString(xValue);
                    series.Points.Add((label, yValue == null || yValue == DBNull.Value ? 0 : Convert.ToDouble(yValue)));
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            const int left = 50, bottom = 25, top = 10;
            int count = 0;
            double max = 0;
            foreach (Series series in Series)
            {
                count = Math.Max(count, series.Points.Count);
                foreach ((string X, double Y) p in series.Points)
                    max = Math.Max(max, p.Y);
            }
            float height = ClientSize.Height - bottom - top, baseLine = top + height;
            g.DrawLine(Pens.Black, left, top, left, baseLine);
            g.DrawLine(Pens.Black, left, baseLine, ClientSize.Width - 5, baseLine);
            if (count == 0 || max <= 0)
                return;
            g.DrawString(max.ToString("N0"), Font, Brushes.Black, 2, top);
            float slot = (ClientSize.Width - left - 5f) / count, bar = slot * 0.8f / Series.Count;
            for (int s = 0; s < Series.Count; s++)
            {
                Series series = Series[s];
                using (Brush brush = new SolidBrush(Colors[s % Colors.Length]))
                using (Pen pen = new Pen(Colors[s % Colors.Length], 2))
                {
                    PointF previous = PointF.Empty;
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        float h = (float)(series.Points[i].Y / max * height), x = left + i * slot + slot * 0.1f + s * bar;
                        if (series.ChartType == SeriesChartType.Line)
                        {
                            PointF point = new PointF(left + i * slot + slot / 2, baseLine - h);
                            if (i > 0)
                                g.DrawLine(pen, previous, point);
                            previous = point;
                        }
                        else
                            g.FillRectangle(brush, x, baseLine - h, bar, h);
                        if (series.IsValueShownAsLabel)
                            g.DrawString(series.Points[i].Y.ToString("N2"), Font, Brushes.Black, x, baseLine - h - Font.Height);
                        if (s == 0)
                            g.DrawString(series.Points[i].X, Font, Brushes.Black, new RectangleF(left + i * slot, baseLine + 2, slot, bottom - 2));
                    }
                }
            }
        }
    }
}

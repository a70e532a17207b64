// Stand-in for the outside WinForms control library System.Windows.Forms.Calendar (Calendar, CalendarItem,
// CalendarItemEventArgs, CalendarItemCancelEventArgs, MonthView), which no package registry serves.
// Written from the program's callers (Template.cs, WorkPanel.cs, WorkPanel.PrintAndTasks.cs): only the members they use.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    /// <summary>
    /// A day/hour grid: one column per day of the view range, one row per hour. Items are drawn in their day
    /// and hours. A drag or a click on empty slots asks for the text of a new item (Enter or a click elsewhere
    /// keeps it, Escape drops it); dragging an item moves it; Delete removes the selected item; a double
    /// click opens it.
    /// </summary>
    public class Calendar : Control
    {
        const int HeaderHeight = 20, TimeWidth = 45;

        DateTime viewStart = DateTime.Today, viewEnd = DateTime.Today;
        CalendarItem selected, downItem;
        Point? downPoint;
        Point movePoint;
        TextBox editor;
        DateTime editStart, editEnd;

        public Calendar()
        {
            Items = new CalendarItemCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public CalendarItemCollection Items { get; private set; }

        public event EventHandler<CalendarItemCancelEventArgs> ItemCreated;
        public event EventHandler<CalendarItemEventArgs> ItemDatesChanged;
        public event EventHandler<CalendarItemCancelEventArgs> ItemDeleting;
        public event EventHandler<CalendarItemEventArgs> ItemDeleted;
        public event EventHandler<CalendarItemEventArgs> ItemDoubleClick;

        /// <summary>Shows the days from start to end (both included).</summary>
        public void SetViewRange(DateTime start, DateTime end)
        {
            viewStart = start.Date;
            viewEnd = end.Date;
            Invalidate();
        }

        int Days { get { return Math.Max(1, (viewEnd - viewStart).Days + 1); } }
        float ColWidth { get { return (float)(ClientSize.Width - TimeWidth) / Days; } }
        /// <summary>
        /// Each row here is one whole hour and SlotAt rounds to the hour. The library's Calendar
        /// divides hours by its TimeScale, which is thirty minutes unless set otherwise.
        /// </summary>
        float RowHeight { get { return (float)(ClientSize.Height - HeaderHeight) / 24; } }

        // The start of the hour slot under a point.
        DateTime SlotAt(Point p)
        {
            int day = Math.Min(Days - 1, Math.Max(0, (int)((p.X - TimeWidth) / ColWidth)));
            int hour = Math.Min(23, Math.Max(0, (int)((p.Y - HeaderHeight) / RowHeight)));
            return viewStart.AddDays(day).AddHours(hour);
        }

        // The part of [start, end] that falls on the given day column; empty if none.
        RectangleF SpanRect(DateTime start, DateTime end, int day)
        {
            DateTime d = viewStart.AddDays(day), next = d.AddDays(1);
            if (start >= next || end <= d && start < d)
                return RectangleF.Empty;
            DateTime s = start < d ? d : start, e = end > next ? next : end;
            float top = HeaderHeight + (float)(s - d).TotalHours * RowHeight;
            float height = Math.Max(RowHeight / 2, (float)(e - s).TotalHours * RowHeight);
            return new RectangleF(TimeWidth + day * ColWidth + 2, top, ColWidth - 4, height);
        }

        CalendarItem ItemAt(Point p)
        {
            for (int i = Items.Count - 1; i >= 0; i--)
                for (int day = 0; day < Days; day++)
                    if (SpanRect(Items[i].StartDate, Items[i].EndDate, day).Contains(p.X, p.Y))
                        return Items[i];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            for (int h = 0; h < 24; h++)
            {
                float y = HeaderHeight + h * RowHeight;
                g.DrawLine(Pens.LightGray, 0, y, ClientSize.Width, y);
                g.DrawString(h.ToString("00") + ":00", Font, Brushes.Gray, 2, y + 1);
            }
            for (int day = 0; day < Days; day++)
            {
                float x = TimeWidth + day * ColWidth;
                g.DrawLine(Pens.Gray, x, 0, x, ClientSize.Height);
                g.DrawString(viewStart.AddDays(day).ToString("ddd dd.MM.yyyy"), Font, Brushes.Black, x + 2, 3);
            }
            if (downPoint != null && downItem == null)
            {
                // The slots being chosen for a new item.
                DateTime from = SlotAt(downPoint.Value), to = SlotAt(movePoint);
                DateTime start = from < to ? from : to, end = (from < to ? to : from).AddHours(1);
                for (int day = 0; day < Days; day++)
                {
                    RectangleF r = SpanRect(start, end, day);
                    if (!r.IsEmpty)
                        g.FillRectangle(Brushes.LightYellow, r);
                }
            }
            foreach (CalendarItem item in Items)
                for (int day = 0; day < Days; day++)
                {
                    RectangleF r = SpanRect(item.StartDate, item.EndDate, day);
                    if (r.IsEmpty)
                        continue;
                    g.FillRectangle(Brushes.LightSteelBlue, r);
                    g.DrawRectangle(item == selected ? Pens.Red : Pens.SteelBlue, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(item.Text, Font, Brushes.Black, r);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A click while the text of a new item is being typed only finishes that item.
            bool editing = editor != null;
            if (editing)
                EndCreate(true);
            Focus();
            if (editing || e.Button != MouseButtons.Left)
                return;
            downPoint = movePoint = e.Location;
            downItem = selected = ItemAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (downPoint == null)
                return;
            movePoint = e.Location;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (downPoint == null)
                return;
            DateTime from = SlotAt(downPoint.Value), to = SlotAt(e.Location);
            downPoint = null;
            Invalidate();
            if (downItem != null)
            {
                if (to != from)
                    MoveItem(downItem, to - from);
            }
            else
                BeginCreate(from < to ? from : to, (from < to ? to : from).AddHours(1));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CalendarItem item = ItemAt(e.Location);
            if (item != null && ItemDoubleClick != null)
                ItemDoubleClick(this, new CalendarItemEventArgs(item));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && selected != null)
                DeleteItem(selected);
        }

        void MoveItem(CalendarItem item, TimeSpan delta)
        {
            item.StartDate += delta;
            item.EndDate += delta;
            Invalidate();
            if (ItemDatesChanged != null)
                ItemDatesChanged(this, new CalendarItemEventArgs(item));
        }

        void DeleteItem(CalendarItem item)
        {
            CalendarItemCancelEventArgs args = new CalendarItemCancelEventArgs(item);
            if (ItemDeleting != null)
                ItemDeleting(this, args);
            if (args.Cancel)
                return;
            Items.Remove(item);
            if (ItemDeleted != null)
                ItemDeleted(this, new CalendarItemEventArgs(item));
        }

        // Puts a text box over the chosen slots for the text of the new item.
        void BeginCreate(DateTime start, DateTime end)
        {
            editStart = start;
            editEnd = end;
            editor = new TextBox();
            editor.Bounds = Rectangle.Round(SpanRect(start, end, (start.Date - viewStart).Days));
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    EndCreate(true);
                else if (e.KeyCode == Keys.Escape)
                    EndCreate(false);
            };
            editor.Leave += (s, e) => EndCreate(true);
            Controls.Add(editor);
            editor.Focus();
        }

        // Removes the text box; when kept, raises ItemCreated and adds the item unless the handler cancels.
        void EndCreate(bool keep)
        {
            TextBox box = editor;
            if (box == null)
                return;
            editor = null;
            string text = box.Text;
            Controls.Remove(box);
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(box.Dispose));
            else
                box.Dispose();
            if (!keep)
                return;
            CalendarItem item = new CalendarItem(this, editStart, editEnd, text);
            CalendarItemCancelEventArgs args = new CalendarItemCancelEventArgs(item);
            if (ItemCreated != null)
                ItemCreated(this, args);
            if (!args.Cancel)
                Items.Add(item);
        }

        internal void ItemsChanged()
        {
            if (selected != null && !Items.Contains(selected))
                selected = null;
            Invalidate();
        }
    }

    public class CalendarItemCollection : Collection<CalendarItem>
    {
        readonly Calendar owner;

        internal CalendarItemCollection(Calendar owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, CalendarItem item)
        {
            base.InsertItem(index, item);
            owner.ItemsChanged();
        }

        protected override void SetItem(int index, CalendarItem item)
        {
            base.SetItem(index, item);
            owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.ItemsChanged();
        }
    }

    public class CalendarItem
    {
        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text)
        {
            Calendar = calendar;
            StartDate = startDate;
            EndDate = endDate;
            Text = text;
        }

        public Calendar Calendar { get; private set; }
        public DateTime StartDate { get; internal set; }
        public DateTime EndDate { get; internal set; }
        public string Text { get; internal set; }
        public object Tag { get; set; }
    }

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; private set; }
    }

    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; private set; }
    }

    /// <summary>
    /// One month as a grid of days, with arrows in the title row to go to the previous or next month.
    /// Pressing a day selects it and raises SelectionChanged.
    /// </summary>
    public class MonthView : Control
    {
        const int TitleHeight = 22;

        DateTime selectionStart = DateTime.Today;
        DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public MonthView()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public event EventHandler SelectionChanged;

        public DateTime SelectionStart
        {
            get { return selectionStart; }
            set
            {
                selectionStart = value.Date;
                month = new DateTime(value.Year, value.Month, 1);
                Invalidate();
                if (SelectionChanged != null)
                    SelectionChanged(this, EventArgs.Empty);
            }
        }

        DayOfWeek FirstDay { get { return Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek; } }
        // The first day of the grid: the start of the week that holds the first of the month.
        DateTime FirstShown { get { return month.AddDays(-(((int)month.DayOfWeek - (int)FirstDay + 7) % 7)); } }
        float CellWidth { get { return ClientSize.Width / 7f; } }
        // Row 0 holds the day names, rows 1 to 6 the days.
        float CellHeight { get { return (ClientSize.Height - TitleHeight) / 7f; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float w = CellWidth, h = CellHeight;
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString("◄", Font, Brushes.Black, new RectangleF(0, 0, w, TitleHeight), center);
                g.DrawString(month.ToString("MMMM yyyy"), Font, Brushes.Black, new RectangleF(w, 0, ClientSize.Width - 2 * w, TitleHeight), center);
                g.DrawString("►", Font, Brushes.Black, new RectangleF(ClientSize.Width - w, 0, w, TitleHeight), center);
                string[] names = Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
                for (int c = 0; c < 7; c++)
                    g.DrawString(names[((int)FirstDay + c) % 7], Font, Brushes.Gray, new RectangleF(c * w, TitleHeight, w, h), center);
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = FirstShown.AddDays(i);
                    RectangleF r = new RectangleF(i % 7 * w, TitleHeight + (i / 7 + 1) * h, w, h);
                    if (day == selectionStart)
                        g.FillRectangle(SystemBrushes.Highlight, r);
                    Brush brush = day == selectionStart ? SystemBrushes.HighlightText : day.Month == month.Month ? Brushes.Black : Brushes.Gray;
                    g.DrawString(day.Day.ToString(), Font, brush, r, center);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < TitleHeight)
            {
                if (e.X < CellWidth)
                    month = month.AddMonths(-1);
                else if (e.X >= ClientSize.Width - CellWidth)
                    month = month.AddMonths(1);
                Invalidate();
                return;
            }
            int row = (int)((e.Y - TitleHeight) / CellHeight), col = Math.Min(6, (int)(e.X / CellWidth));
            if (row >= 1 && row <= 6)
                SelectionStart = FirstShown.AddDays((row - 1) * 7 + col);
        }
    }
}

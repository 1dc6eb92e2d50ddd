// Stand-in for Infragistics (Infragistics.Win.UltraWinSchedule), written for this project: calendar data
// (appointments, owners bound from a data source, working hours) and day, week and month views drawing it.
// The views raise the edit, move, resize, delete, active-owner and new-appointment events when a user works
// on the appointments with the mouse (drag, drag the bottom edge, double-click) or the Delete key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum ActivityDisplayStyleEnum { Default, Full }
    public enum DayViewGroupingStyle { DateWithinOwner, OwnerWithinDate }
    public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum OwnerDisplayStyle { Merged, Separate }
    public enum ShowEditorButtons { Auto, Always, Never }
    public enum TimeSlotInterval { FiveMinutes = 5, TenMinutes = 10, FifteenMinutes = 15, ThirtyMinutes = 30, SixtyMinutes = 60 }

    #region Events

    public delegate void AfterActiveOwnerChangedEventHandler(object sender, AfterActiveOwnerChangedEventArgs e);
    public delegate void AfterAppointmentResizedEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AfterAppointmentsMovedEventHandler(object sender, AfterAppointmentsMovedEventArgs e);
    public delegate void AppointmentsDragCompleteEventHandler(object sender, AppointmentsDragCompleteEventArgs e);
    public delegate void BeforeActiveOwnerChangedEventHandler(object sender, BeforeActiveOwnerChangedEventArgs e);
    public delegate void BeforeAppointmentEditEventHandler(object sender, BeforeAppointmentEditEventArgs e);
    public delegate void BeforeAppointmentEditedEventHandler(object sender, CancelableAppointmentEventArgs e);
    public delegate void BeforeAppointmentResizedEventHandler(object sender, BeforeAppointmentResizedEventArgs e);
    public delegate void BeforeAppointmentsDeletedEventHandler(object sender, BeforeAppointmentsDeletedEventArgs e);
    public delegate void BeforeAppointmentsMovedEventHandler(object sender, CancelableAppointmentsEventArgs e);
    public delegate void DisplayAppointmentDialogEventHandler(object sender, DisplayAppointmentDialogEventArgs e);

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; protected set; }
    }

    public class CancelableAppointmentEventArgs : CancelEventArgs
    {
        public CancelableAppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; protected set; }
    }

    public class BeforeAppointmentEditEventArgs : CancelableAppointmentEventArgs
    {
        public BeforeAppointmentEditEventArgs(Appointment appointment) : base(appointment)
        {
        }
    }

    public class BeforeAppointmentResizedEventArgs : CancelableAppointmentEventArgs
    {
        public BeforeAppointmentResizedEventArgs(Appointment appointment) : base(appointment)
        {
        }
    }

    public class DisplayAppointmentDialogEventArgs : CancelableAppointmentEventArgs
    {
        public DisplayAppointmentDialogEventArgs(Appointment appointment) : base(appointment)
        {
        }
    }

    public class CancelableAppointmentsEventArgs : CancelEventArgs
    {
        public CancelableAppointmentsEventArgs(Appointment[] appointments)
        {
            Appointments = appointments;
        }

        public Appointment[] Appointments { get; protected set; }
    }

    public class BeforeAppointmentsDeletedEventArgs : CancelableAppointmentsEventArgs
    {
        public BeforeAppointmentsDeletedEventArgs(Appointment[] appointments) : base(appointments)
        {
        }
    }

    public class AfterAppointmentsMovedEventArgs : EventArgs
    {
        public AfterAppointmentsMovedEventArgs(Appointment[] appointments)
        {
            Appointments = appointments;
        }

        public Appointment[] Appointments { get; protected set; }
    }

    public class AppointmentsDragCompleteEventArgs : EventArgs
    {
    }

    public class BeforeActiveOwnerChangedEventArgs : CancelEventArgs
    {
    }

    public class AfterActiveOwnerChangedEventArgs : EventArgs
    {
    }

    #endregion

    #region Calendar data

    public class Appointment
    {
        protected Appearance m_Appearance = new Appearance();
        internal UltraCalendarInfo m_Info;

        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
            Subject = "";
            OwnerKey = "";
        }

        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string Subject { get; set; }
        public string OwnerKey { get; set; }
        public Appearance Appearance { get { return m_Appearance; } }

        /// <summary>The owner whose key is OwnerKey; the unassigned owner (key "") if there is none.</summary>
        public Owner Owner
        {
            get { return m_Info == null ? null : m_Info.Owners.Find(OwnerKey) ?? m_Info.Owners.m_Unassigned; }
        }
    }

    public class AppointmentsCollection : IEnumerable
    {
        internal List<Appointment> m_Items = new List<Appointment>();
        protected UltraCalendarInfo m_Info;

        internal AppointmentsCollection(UltraCalendarInfo info)
        {
            m_Info = info;
        }

        public int Count { get { return m_Items.Count; } }
        public Appointment this[int index] { get { return m_Items[index]; } }

        public Appointment Add(DateTime startDateTime, DateTime endDateTime, string subject)
        {
            Appointment appointment = new Appointment(startDateTime, endDateTime);
            appointment.Subject = subject;
            Add(appointment);
            return appointment;
        }

        internal void Add(Appointment appointment)
        {
            appointment.m_Info = m_Info;
            m_Items.Add(appointment);
            m_Info.Changed();
        }

        public void Remove(Appointment appointment)
        {
            m_Items.Remove(appointment);
            m_Info.Changed();
        }

        public void Clear()
        {
            m_Items.Clear();
            m_Info.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    public class Owner
    {
        protected bool m_Visible = true;
        internal UltraCalendarInfo m_Info;

        internal Owner(string key, string name)
        {
            Key = key;
            Name = name;
        }

        public string Key { get; protected set; }
        public string Name { get; set; }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (m_Info != null)
                    m_Info.Changed();
            }
        }
    }

    public class OwnersCollection : IEnumerable
    {
        internal List<Owner> m_Items = new List<Owner>();
        internal Owner m_Unassigned = new Owner("", "");

        public int Count { get { return m_Items.Count; } }
        public Owner this[int index] { get { return m_Items[index]; } }

        public Owner this[string key]
        {
            get
            {
                Owner owner = Find(key);
                if (owner == null)
                    throw new KeyNotFoundException("Key not found: " + key);
                return owner;
            }
        }

        internal Owner Find(string key)
        {
            return m_Items.Find(o => o.Key == key);
        }

        public IEnumerator GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
    }

    /// <summary>Binds the owners to a list: RefreshData makes one owner per row, keyed by KeyMember.</summary>
    public class OwnersDataBinding
    {
        protected UltraCalendarInfo m_Info;
        protected object m_DataSource;
        protected string m_DataMember;

        internal OwnersDataBinding(UltraCalendarInfo info)
        {
            m_Info = info;
        }

        public Control BindingContextControl { get; set; }
        public string KeyMember { get; set; }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            m_DataSource = dataSource;
            m_DataMember = dataMember;
        }

        public void RefreshData()
        {
            m_Info.Owners.m_Items.Clear();
            IList list = m_DataSource == null ? null : ListBindingHelper.GetList(m_DataSource, m_DataMember) as IList;
            PropertyDescriptor key = list == null ? null : ListBindingHelper.GetListItemProperties(list).Find(KeyMember ?? "", true);
            if (key != null)
            {
                foreach (object row in list)
                {
                    string value = Convert.ToString(key.GetValue(row));
                    if (m_Info.Owners.Find(value) == null)
                        m_Info.Owners.m_Items.Add(new Owner(value, value) { m_Info = m_Info });
                }
            }
            m_Info.Changed();
        }
    }

    public class AppointmentsDataBinding
    {
        public Control BindingContextControl { get; set; }
    }

    public class DayOfWeekSettings
    {
        public DayOfWeekSettings()
        {
            WorkDayStartTime = new DateTime(1, 1, 1, 8, 0, 0);
            WorkDayEndTime = new DateTime(1, 1, 1, 17, 0, 0);
        }

        public DateTime WorkDayStartTime { get; set; }
        public DateTime WorkDayEndTime { get; set; }
    }

    public class DaysOfWeekCollection
    {
        protected DayOfWeekSettings[] m_Days = new DayOfWeekSettings[7];

        public DayOfWeekSettings this[DayOfWeek day]
        {
            get { return m_Days[(int)day] ?? (m_Days[(int)day] = new DayOfWeekSettings()); }
        }
    }

    public class Year
    {
        internal Year(int yearNumber)
        {
            YearNumber = yearNumber;
        }

        public int YearNumber { get; protected set; }
    }

    public class Month
    {
        internal Month(int year, int month)
        {
            Year = new Year(year);
            MonthNumber = month;
        }

        public int MonthNumber { get; protected set; }
        public Year Year { get; protected set; }
        internal DateTime FirstDate { get { return new DateTime(Year.YearNumber, MonthNumber, 1); } }
    }

    /// <summary>The calendar data the views show; the day they show is the active date (today at first).</summary>
    public class UltraCalendarInfo : Component
    {
        protected AppointmentsCollection m_Appointments;
        protected OwnersCollection m_Owners = new OwnersCollection();
        protected OwnersDataBinding m_OwnersBinding;
        protected AppointmentsDataBinding m_AppointmentsBinding = new AppointmentsDataBinding();
        protected DaysOfWeekCollection m_DaysOfWeek = new DaysOfWeekCollection();
        protected DateTime m_ActiveDate = DateTime.Today;
        internal List<Control> m_Views = new List<Control>();

        public UltraCalendarInfo()
        {
            m_Appointments = new AppointmentsCollection(this);
            m_OwnersBinding = new OwnersDataBinding(this);
            AllowAllDayEvents = true;
        }

        public UltraCalendarInfo(IContainer container) : this()
        {
            container.Add(this);
        }

        public AppointmentsCollection Appointments { get { return m_Appointments; } }
        public OwnersCollection Owners { get { return m_Owners; } }
        public OwnersDataBinding DataBindingsForOwners { get { return m_OwnersBinding; } }
        public AppointmentsDataBinding DataBindingsForAppointments { get { return m_AppointmentsBinding; } }
        public DaysOfWeekCollection DaysOfWeek { get { return m_DaysOfWeek; } }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public bool AllowAllDayEvents { get; set; }

        public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;

        internal DateTime ActiveDate { get { return m_ActiveDate; } set { m_ActiveDate = value.Date; Changed(); } }

        internal DateTime WeekStart(DateTime date)
        {
            // FirstDayOfWeek.Default counts as Sunday in this stub. In Infragistics, Default takes
            // the first day of the week from the system or culture settings. Any other value maps
            // to a DayOfWeek by subtracting one, so Monday (2) gives DayOfWeek.Monday (1).
            DayOfWeek first = FirstDayOfWeek == FirstDayOfWeek.Default ? DayOfWeek.Sunday : (DayOfWeek)(FirstDayOfWeek - 1);
            return date.Date.AddDays(-(((int)date.DayOfWeek - (int)first + 7) % 7));
        }

        internal List<Owner> VisibleOwners()
        {
            return m_Owners.m_Items.FindAll(o => o.Visible);
        }

        /// <summary>
        /// Appointments touching the day, by start time: all (owner null), the owner's, or for the
        /// unassigned owner those whose key names no owner.
        /// </summary>
        internal List<Appointment> AppointmentsOn(DateTime day, Owner owner)
        {
            List<Appointment> list = m_Appointments.m_Items.FindAll(a => a.StartDateTime < day.AddDays(1) && a.EndDateTime >= day
                && (owner == null || (owner == m_Owners.m_Unassigned ? m_Owners.Find(a.OwnerKey) == null : a.OwnerKey == owner.Key)));
            list.Sort((a, b) => a.StartDateTime.CompareTo(b.StartDateTime));
            return list;
        }

        /// <summary>Raises BeforeDisplayAppointmentDialog; false if a handler cancelled it.</summary>
        internal bool OnBeforeDisplayAppointmentDialog(Appointment appointment)
        {
            DisplayAppointmentDialogEventArgs e = new DisplayAppointmentDialogEventArgs(appointment);
            if (BeforeDisplayAppointmentDialog != null)
                BeforeDisplayAppointmentDialog(this, e);
            return !e.Cancel;
        }

        internal void Changed()
        {
            foreach (Control view in m_Views)
                view.Invalidate();
        }
    }

    #endregion

    #region Views

    public abstract class UltraScheduleControlBase : Control, ISupportInitialize
    {
        protected UltraCalendarInfo m_CalendarInfo;
        protected Appointment m_Selected;

        protected UltraScheduleControlBase()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
        }

        public Appearance Appearance { get; set; }

        public UltraCalendarInfo CalendarInfo
        {
            get { return m_CalendarInfo; }
            set
            {
                if (m_CalendarInfo != null)
                    m_CalendarInfo.m_Views.Remove(this);
                m_CalendarInfo = value;
                if (value != null)
                    value.m_Views.Add(this);
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CalendarInfo = null;
            base.Dispose(disposing);
        }

        protected void DrawAppointment(Graphics g, Appointment appointment, Rectangle rect, string text)
        {
            Color back = appointment.Appearance.BackColor.IsEmpty ? Color.White : appointment.Appearance.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, rect);
            g.DrawRectangle(appointment == m_Selected ? Pens.Black : SystemPens.ControlDark, rect);
            if (appointment == m_Selected)
                g.DrawRectangle(Pens.Black, Rectangle.Inflate(rect, -1, -1));
            TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(rect, -2, -1), Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>One day (the calendar's active date) in time slots, a column per visible owner.</summary>
    public class UltraDayView : UltraScheduleControlBase
    {
        protected const int HeaderHeight = 22, TimeWidth = 48, SlotHeight = 20;
        protected int m_TopSlot = -1;
        protected Owner m_ActiveOwner;
        protected Appointment m_Dragged;
        protected bool m_Resizing;
        protected Point m_MouseDown;

        public UltraDayView()
        {
            TimeSlotInterval = TimeSlotInterval.ThirtyMinutes;
        }

        public DayViewGroupingStyle GroupingStyle { get; set; }
        public TimeSlotInterval TimeSlotInterval { get; set; }
        public int MinimumColumnWidth { get; set; }
        public Appearance NonWorkingHourTimeSlotAppearance { get; set; }
        public Appearance WorkingHourTimeSlotAppearance { get; set; }

        public event BeforeAppointmentEditedEventHandler BeforeAppointmentEdited;
        public event BeforeAppointmentsMovedEventHandler BeforeAppointmentsMoved;
        public event AfterAppointmentsMovedEventHandler AfterAppointmentsMoved;
        public event BeforeAppointmentResizedEventHandler BeforeAppointmentResized;
        public event AfterAppointmentResizedEventHandler AfterAppointmentResized;
        public event BeforeAppointmentsDeletedEventHandler BeforeAppointmentsDeleted;
        public event BeforeActiveOwnerChangedEventHandler BeforeActiveOwnerChanged;
        public event AfterActiveOwnerChangedEventHandler AfterActiveOwnerChanged;
        public event AppointmentsDragCompleteEventHandler AppointmentsDragComplete;

        protected int Interval { get { return (int)TimeSlotInterval > 0 ? (int)TimeSlotInterval : 30; } }
        protected DateTime Day { get { return m_CalendarInfo.ActiveDate; } }

        protected int TopSlot
        {
            get { return m_TopSlot >= 0 ? m_TopSlot : (int)m_CalendarInfo.DaysOfWeek[Day.DayOfWeek].WorkDayStartTime.TimeOfDay.TotalMinutes / Interval; }
        }

        /// <summary>The visible owners, or the unassigned owner when none is visible.</summary>
        protected List<Owner> Columns()
        {
            List<Owner> owners = m_CalendarInfo.VisibleOwners();
            if (owners.Count == 0)
                owners.Add(m_CalendarInfo.Owners.m_Unassigned);
            return owners;
        }

        protected Rectangle ColumnRect(int index, int count)
        {
            int width = Math.Max(1, (Width - TimeWidth) / count);
            return new Rectangle(TimeWidth + index * width, HeaderHeight, width, Height - HeaderHeight);
        }

        protected int YOf(DateTime time)
        {
            return HeaderHeight + (int)((time - Day).TotalMinutes * SlotHeight / Interval) - TopSlot * SlotHeight;
        }

        protected DateTime SlotAt(int y)
        {
            int slot = TopSlot + Math.Max(0, y - HeaderHeight) / SlotHeight;
            return Day.AddMinutes(slot * Interval);
        }

        protected Owner OwnerAt(int x, out bool found)
        {
            List<Owner> columns = Columns();
            for (int i = 0; i < columns.Count; i++)
            {
                Rectangle rect = ColumnRect(i, columns.Count);
                if (x >= rect.Left && x < rect.Right)
                {
                    found = true;
                    return columns[i];
                }
            }
            found = false;
            return null;
        }

        protected List<KeyValuePair<Appointment, Rectangle>> AppointmentRects()
        {
            List<KeyValuePair<Appointment, Rectangle>> rects = new List<KeyValuePair<Appointment, Rectangle>>();
            List<Owner> columns = Columns();
            for (int i = 0; i < columns.Count; i++)
            {
                Rectangle column = ColumnRect(i, columns.Count);
                List<Appointment> appointments = m_CalendarInfo.AppointmentsOn(Day, columns[i]);
                // Overlapping appointments go side by side, each in the first lane free at its start.
                List<DateTime> laneEnds = new List<DateTime>();
                List<int> lanes = new List<int>();
                foreach (Appointment appointment in appointments)
                {
                    int lane = laneEnds.FindIndex(end => end <= appointment.StartDateTime);
                    if (lane < 0)
                    {
                        lane = laneEnds.Count;
                        laneEnds.Add(appointment.EndDateTime);
                    }
                    laneEnds[lane] = appointment.EndDateTime;
                    lanes.Add(lane);
                }
                int width = Math.Max(6, (column.Width - 12) / Math.Max(1, laneEnds.Count));
                for (int a = 0; a < appointments.Count; a++)
                {
                    Appointment appointment = appointments[a];
                    int top = YOf(appointment.StartDateTime < Day ? Day : appointment.StartDateTime);
                    int bottom = YOf(appointment.EndDateTime > Day.AddDays(1) ? Day.AddDays(1) : appointment.EndDateTime);
                    rects.Add(new KeyValuePair<Appointment, Rectangle>(appointment, new Rectangle(column.Left + 8 + lanes[a] * width, top, width, Math.Max(6, bottom - top))));
                }
            }
            return rects;
        }

        protected Appointment AppointmentAt(Point point, out Rectangle rect)
        {
            List<KeyValuePair<Appointment, Rectangle>> rects = AppointmentRects();
            for (int i = rects.Count - 1; i >= 0; i--)
            {
                if (rects[i].Value.Contains(point))
                {
                    rect = rects[i].Value;
                    return rects[i].Key;
                }
            }
            rect = Rectangle.Empty;
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_CalendarInfo == null)
                return;
            Graphics g = e.Graphics;
            DayOfWeekSettings hours = m_CalendarInfo.DaysOfWeek[Day.DayOfWeek];
            Appearance working = WorkingHourTimeSlotAppearance, other = NonWorkingHourTimeSlotAppearance;
            for (int slot = TopSlot, y = HeaderHeight; slot < 24 * 60 / Interval && y < Height; slot++, y += SlotHeight)
            {
                TimeSpan time = TimeSpan.FromMinutes(slot * Interval);
                bool work = time >= hours.WorkDayStartTime.TimeOfDay && time < hours.WorkDayEndTime.TimeOfDay;
                Appearance appearance = work ? working : other;
                Color back = appearance != null && !appearance.BackColor.IsEmpty ? appearance.BackColor : work ? Color.LightYellow : Color.FromArgb(230, 237, 247);
                using (SolidBrush brush = new SolidBrush(back))
                    g.FillRectangle(brush, TimeWidth, y, Width - TimeWidth, SlotHeight);
                g.DrawLine(SystemPens.ControlLight, TimeWidth, y, Width, y);
                if (time.Minutes == 0)
                    TextRenderer.DrawText(g, time.ToString(@"hh\:mm"), Font, new Point(2, y + 2), SystemColors.ControlText);
            }
            List<Owner> columns = Columns();
            for (int i = 0; i < columns.Count; i++)
            {
                Rectangle column = ColumnRect(i, columns.Count);
                g.DrawLine(SystemPens.ControlDark, column.Left, 0, column.Left, Height);
                string header = Day.ToString("ddd d MMM") + "  " + (columns[i].Name ?? columns[i].Key);
                TextRenderer.DrawText(g, header, Font, new Rectangle(column.Left, 0, column.Width, HeaderHeight), SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
            foreach (KeyValuePair<Appointment, Rectangle> pair in AppointmentRects())
                DrawAppointment(g, pair.Key, pair.Value, pair.Key.Subject);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (m_CalendarInfo == null)
                return;
            m_TopSlot = Math.Max(0, Math.Min(24 * 60 / Interval - 1, TopSlot - Math.Sign(e.Delta) * 2));
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (m_CalendarInfo == null || e.Button != MouseButtons.Left)
                return;
            m_MouseDown = e.Location;
            bool found;
            Owner owner = OwnerAt(e.X, out found);
            if (found && owner != m_CalendarInfo.Owners.m_Unassigned && owner != m_ActiveOwner)
                ChangeActiveOwner(owner);
            Rectangle rect;
            m_Selected = m_Dragged = AppointmentAt(e.Location, out rect);
            m_Resizing = m_Dragged != null && e.Y >= rect.Bottom - 4;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Appointment dragged = m_Dragged;
            m_Dragged = null;
            if (dragged == null || Math.Abs(e.Y - m_MouseDown.Y) + Math.Abs(e.X - m_MouseDown.X) < 4)
                return;
            if (m_Resizing)
            {
                DateTime end = SlotAt(e.Y).AddMinutes(Interval);
                if (end > dragged.StartDateTime)
                    ResizeAppointment(dragged, end);
                return;
            }
            bool found;
            Owner owner = OwnerAt(e.X, out found);
            MoveAppointments(new Appointment[] { dragged }, SlotAt(e.Y) - SlotAt(m_MouseDown.Y), found ? owner : null);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (m_CalendarInfo == null)
                return;
            Rectangle rect;
            Appointment appointment = AppointmentAt(m_MouseDown, out rect);
            if (appointment != null)
            {
                if (BeforeAppointmentEdited != null)
                    BeforeAppointmentEdited(this, new CancelableAppointmentEventArgs(appointment));
                return;
            }
            bool found;
            Owner owner = OwnerAt(m_MouseDown.X, out found);
            if (!found || m_MouseDown.Y < HeaderHeight)
                return;
            DateTime start = SlotAt(m_MouseDown.Y);
            Appointment added = new Appointment(start, start.AddMinutes(Interval));
            added.OwnerKey = owner.Key;
            added.m_Info = m_CalendarInfo;
            // In this stub, a double-click on an empty slot adds a new appointment of one slot
            // length straight away unless a handler cancels BeforeDisplayAppointmentDialog, and no
            // dialog is ever shown. Infragistics instead opens its appointment dialog when the
            // event is not cancelled.
            if (m_CalendarInfo.OnBeforeDisplayAppointmentDialog(added))
                m_CalendarInfo.Appointments.Add(added);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || m_Selected == null || m_CalendarInfo == null)
                return;
            Appointment[] selected = new Appointment[] { m_Selected };
            BeforeAppointmentsDeletedEventArgs args = new BeforeAppointmentsDeletedEventArgs(selected);
            if (BeforeAppointmentsDeleted != null)
                BeforeAppointmentsDeleted(this, args);
            if (args.Cancel)
                return;
            m_CalendarInfo.Appointments.Remove(m_Selected);
            m_Selected = null;
        }

        protected bool ChangeActiveOwner(Owner owner)
        {
            BeforeActiveOwnerChangedEventArgs before = new BeforeActiveOwnerChangedEventArgs();
            if (BeforeActiveOwnerChanged != null)
                BeforeActiveOwnerChanged(this, before);
            if (before.Cancel)
                return false;
            m_ActiveOwner = owner;
            if (AfterActiveOwnerChanged != null)
                AfterActiveOwnerChanged(this, new AfterActiveOwnerChangedEventArgs());
            return true;
        }

        /// <summary>A drag: moved by the time difference and onto the owner dropped on (null keeps the owner).</summary>
        protected void MoveAppointments(Appointment[] appointments, TimeSpan delta, Owner owner)
        {
            CancelableAppointmentsEventArgs before = new CancelableAppointmentsEventArgs(appointments);
            if (BeforeAppointmentsMoved != null)
                BeforeAppointmentsMoved(this, before);
            if (before.Cancel)
                return;
            foreach (Appointment appointment in appointments)
            {
                appointment.StartDateTime += delta;
                appointment.EndDateTime += delta;
                if (owner != null)
                    appointment.OwnerKey = owner.Key;
            }
            if (AfterAppointmentsMoved != null)
                AfterAppointmentsMoved(this, new AfterAppointmentsMovedEventArgs(appointments));
            if (owner != null && owner != m_ActiveOwner)
                ChangeActiveOwner(owner);
            if (AppointmentsDragComplete != null)
                AppointmentsDragComplete(this, new AppointmentsDragCompleteEventArgs());
            m_CalendarInfo.Changed();
        }

        protected void ResizeAppointment(Appointment appointment, DateTime end)
        {
            BeforeAppointmentResizedEventArgs before = new BeforeAppointmentResizedEventArgs(appointment);
            if (BeforeAppointmentResized != null)
                BeforeAppointmentResized(this, before);
            if (before.Cancel)
                return;
            appointment.EndDateTime = end;
            if (AfterAppointmentResized != null)
                AfterAppointmentResized(this, new AppointmentEventArgs(appointment));
            m_CalendarInfo.Changed();
        }
    }

    /// <summary>The week of the active date, a day per column and, with separate owners, a row per visible owner.</summary>
    public class UltraWeekView : UltraScheduleControlBase
    {
        protected const int OwnerWidth = 80, LineHeight = 16;
        protected Owner m_ActiveOwner;
        protected Point m_MouseDown;

        public UltraWeekView()
        {
            AutoAppointmentDialog = true;
        }

        public ActivityDisplayStyleEnum ActivityDisplayStyle { get; set; }
        public bool AutoAppointmentDialog { get; set; }
        public OwnerDisplayStyle OwnerDisplayStyle { get; set; }
        public bool ScrollbarVisible { get; set; }
        public DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public ShowEditorButtons ShowEditorButtons { get; set; }
        public DefaultableBoolean ShowOwnerHeader { get; set; }

        public event BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
        public event AfterActiveOwnerChangedEventHandler AfterActiveOwnerChanged;

        protected List<Owner> Rows()
        {
            if (OwnerDisplayStyle != OwnerDisplayStyle.Separate)
                return new List<Owner> { null };
            List<Owner> owners = m_CalendarInfo.VisibleOwners();
            if (owners.Count == 0)
                owners.Add(m_CalendarInfo.Owners.m_Unassigned);
            return owners;
        }

        /// <summary>Each owner row by day cell, with the appointments' line rectangles.</summary>
        protected void Walk(Action<Owner, DateTime, Rectangle, Appointment, Rectangle> visit)
        {
            List<Owner> rows = Rows();
            int left = rows[0] != null ? OwnerWidth : 0;
            int width = Math.Max(1, (Width - left) / 7), height = Math.Max(1, Height / rows.Count);
            DateTime start = m_CalendarInfo.WeekStart(m_CalendarInfo.ActiveDate);
            for (int r = 0; r < rows.Count; r++)
            {
                for (int d = 0; d < 7; d++)
                {
                    Rectangle cell = new Rectangle(left + d * width, r * height, width, height);
                    visit(rows[r], start.AddDays(d), cell, null, Rectangle.Empty);
                    int y = cell.Top + LineHeight;
                    foreach (Appointment appointment in m_CalendarInfo.AppointmentsOn(start.AddDays(d), rows[r]))
                    {
                        visit(rows[r], start.AddDays(d), cell, appointment, new Rectangle(cell.Left + 2, y, cell.Width - 4, LineHeight - 1));
                        y += LineHeight;
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_CalendarInfo == null)
                return;
            Graphics g = e.Graphics;
            Walk((owner, day, cell, appointment, line) =>
            {
                if (appointment != null)
                {
                    DrawAppointment(g, appointment, line, appointment.StartDateTime.ToString("HH:mm") + " " + appointment.Subject.Split('\r', '\n')[0]);
                    return;
                }
                g.DrawRectangle(SystemPens.ControlDark, cell);
                TextRenderer.DrawText(g, day.ToString("ddd d MMM"), Font, new Point(cell.Left + 2, cell.Top + 1),
                    day == m_CalendarInfo.ActiveDate ? Color.Blue : SystemColors.ControlText);
                if (owner != null && cell.Left - OwnerWidth < 1)
                    TextRenderer.DrawText(g, owner.Name ?? owner.Key, Font, new Rectangle(0, cell.Top, OwnerWidth, cell.Height), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (m_CalendarInfo == null)
                return;
            m_MouseDown = e.Location;
            Owner rowOwner = null;
            Appointment hit = null;
            Walk((owner, day, cell, appointment, line) =>
            {
                if (appointment == null && cell.Contains(e.Location))
                    rowOwner = owner;
                else if (appointment != null && line.Contains(e.Location))
                    hit = appointment;
            });
            m_Selected = hit;
            if (rowOwner != null && rowOwner != m_CalendarInfo.Owners.m_Unassigned && rowOwner != m_ActiveOwner)
            {
                m_ActiveOwner = rowOwner;
                if (AfterActiveOwnerChanged != null)
                    AfterActiveOwnerChanged(this, new AfterActiveOwnerChangedEventArgs());
            }
            Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // In this stub, a double-click only raises BeforeAppointmentEdit for the selected
            // appointment. Its Cancel flag and AutoAppointmentDialog are never read, so no dialog
            // opens. In Infragistics, with AutoAppointmentDialog true and the event not cancelled,
            // the appointment dialog is shown.
            if (m_Selected != null && BeforeAppointmentEdit != null)
                BeforeAppointmentEdit(this, new BeforeAppointmentEditEventArgs(m_Selected));
        }
    }

    /// <summary>A month of days; arrows scroll the month, a click makes the day the calendar's active date.</summary>
    public class UltraMonthViewMulti : UltraScheduleControlBase
    {
        protected const int TitleHeight = 20, DayNamesHeight = 16;
        protected Month m_FirstMonth = new Month(DateTime.Today.Year, DateTime.Today.Month);
        protected string[] m_FilteredByOwnerKeys;

        public Month FirstMonth { get { return m_FirstMonth; } }
        public string[] FilteredByOwnerKeys { get { return m_FilteredByOwnerKeys; } set { m_FilteredByOwnerKeys = value; Invalidate(); } }

        public event EventHandler AfterMonthScroll;

        protected DateTime GridStart { get { return m_CalendarInfo.WeekStart(m_FirstMonth.FirstDate); } }

        protected Rectangle DayRect(int index)
        {
            int width = Math.Max(1, Width / 7), height = Math.Max(1, (Height - TitleHeight - DayNamesHeight) / 6);
            return new Rectangle((index % 7) * width, TitleHeight + DayNamesHeight + (index / 7) * height, width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_CalendarInfo == null)
                return;
            Graphics g = e.Graphics;
            Rectangle title = new Rectangle(0, 0, Width, TitleHeight);
            g.FillRectangle(SystemBrushes.Control, title);
            TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, 20, TitleHeight), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - 20, 0, 20, TitleHeight), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, m_FirstMonth.FirstDate.ToString("MMMM yyyy"), Font, title, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            DateTime start = GridStart;
            for (int i = 0; i < 7; i++)
            {
                Rectangle rect = DayRect(i);
                TextRenderer.DrawText(g, start.AddDays(i).ToString("ddd").Substring(0, 2), Font, new Rectangle(rect.Left, TitleHeight, rect.Width, DayNamesHeight),
                    SystemColors.GrayText, TextFormatFlags.HorizontalCenter);
            }
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = start.AddDays(i);
                    Rectangle rect = DayRect(i);
                    if (day == m_CalendarInfo.ActiveDate)
                        g.FillRectangle(SystemBrushes.Highlight, rect);
                    Color color = day == m_CalendarInfo.ActiveDate ? SystemColors.HighlightText : day.Month == m_FirstMonth.MonthNumber ? SystemColors.ControlText : SystemColors.GrayText;
                    TextRenderer.DrawText(g, day.Day.ToString(), HasAppointments(day) ? bold : Font, rect, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected bool HasAppointments(DateTime day)
        {
            foreach (Appointment appointment in m_CalendarInfo.AppointmentsOn(day, null))
                if (m_FilteredByOwnerKeys == null || Array.IndexOf(m_FilteredByOwnerKeys, appointment.OwnerKey) >= 0)
                    return true;
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_CalendarInfo == null)
                return;
            if (e.Y < TitleHeight)
            {
                if (e.X < 20 || e.X >= Width - 20)
                {
                    DateTime first = m_FirstMonth.FirstDate.AddMonths(e.X < 20 ? -1 : 1);
                    m_FirstMonth = new Month(first.Year, first.Month);
                    Invalidate();
                    if (AfterMonthScroll != null)
                        AfterMonthScroll(this, EventArgs.Empty);
                }
                return;
            }
            for (int i = 0; i < 42; i++)
                if (DayRect(i).Contains(e.Location))
                    m_CalendarInfo.ActiveDate = GridStart.AddDays(i);
        }
    }

    #endregion
}

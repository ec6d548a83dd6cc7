/*
 * Draws the month held in currentDate: a header with previous and next buttons around the month
 * name, then rows of seven day cells starting on Sunday. UpdateCalendar throws away and rebuilds
 * every child view each time, and the month buttons move currentDate and call it again. Presses
 * are dropped while no eventHandler is set.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using Java.Text;
using Java.Util;

namespace Lanmetix.Droid
{
    /// <summary>
    /// The app's month control: a header (month and year, with the previous and next month buttons) and a cell for each day
    /// of the month; a press or long-press on a day, or a press on the header, is reported to the EventHandler
    /// </summary>
    public class CalendarView : LinearLayout
    {
        public interface EventHandler
        {
            void OnDayPress(Date date);

            void onDayLongPress(Date date);

            void OnDayHeaderPress(Calendar calendar);
        }

        EventHandler eventHandler;
        Calendar currentDate = Calendar.Instance;

        public CalendarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            UpdateCalendar();
        }

        public void setEventHandler(EventHandler eventHandler)
        {
            this.eventHandler = eventHandler;
        }

        void UpdateCalendar()
        {
            RemoveAllViews();
            LinearLayout header = new LinearLayout(Context);
            header.AddView(MonthButton(Resource.Id.calendar_prev_button, "<", -1));
            TextView txtDate = new TextView(Context) { Id = Resource.Id.calendar_date_display, Text = new SimpleDateFormat("MMMM yyyy").Format(currentDate.Time) };
            // Passes the live currentDate, which later month-button presses change.
            txtDate.Click += (s, e) => eventHandler?.OnDayHeaderPress(currentDate);
            header.AddView(txtDate);
            header.AddView(MonthButton(Resource.Id.calendar_next_button, ">", 1));
            AddView(header);

            // Java's Calendar.Month counts from 0 and DateTime's month from 1, hence month + 1
            // below.
            int year = currentDate.Get(Calendar.Year), month = currentDate.Get(Calendar.Month);
            // DayOfWeek is 0 for Sunday, so this is the count of empty cells before day 1; a month
            // starting on Wednesday gets 3.
            int blanks = (int)new DateTime(year, month + 1, 1).DayOfWeek;
            LinearLayout week = null;
            // With 3 blanks and 31 days there are 34 cells: 5 rows, the last holding 6.
            for (int cell = 0; cell < blanks + DateTime.DaysInMonth(year, month + 1); cell++)
            {
                if (cell % 7 == 0)
                    AddView(week = new LinearLayout(Context));
                TextView day = new TextView(Context) { Text = (cell - blanks + 1).ToString() };
                week.AddView(day);
                if (cell < blanks)
                {
                    // Blank cells carry a text of 0 or less but are Invisible rather than Gone, so
                    // they keep their width.
                    day.Visibility = Android.Views.ViewStates.Invisible;
                    continue;
                }
                // A new Calendar per cell lets each handler keep its own day; its time of day is
                // that of the rebuild.
                Calendar dayCal = Calendar.Instance;
                dayCal.Set(year, month, cell - blanks + 1);
                day.Click += (s, e) => eventHandler?.OnDayPress(dayCal.Time);
                day.LongClick += (s, e) => eventHandler?.onDayLongPress(dayCal.Time);
            }
        }

        Button MonthButton(int id, string text, int months)
        {
            Button button = new Button(Context) { Id = id, Text = text };
            button.Click += (s, e) =>
            {
                // Calendar.Add rolls the year over, so next from December shows January of the
                // following year.
                currentDate.Add(Calendar.Month, months);
                UpdateCalendar();
            };
            return button;
        }
    }
}

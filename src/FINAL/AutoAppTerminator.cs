/*
 * Raises SignalAppTerminate on timer ticks once the clock passes MyGlobal.장종료시각 plus 4 hours 30
 * minutes. If the app was started less than an hour before that deadline, it stops its timer
 * instead.
 */
using System;

namespace FINAL
{
	public class AutoAppTerminator
	{
		System.DateTime appStartTime; 

		public AutoAppTerminator()
		{
			appStartTime = DateTime.Now;
		}

		public event EventHandler? SignalAppTerminate;
		public void CheckForAppTermination(object? sender, EventArgs e)
		{
			System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
			DateTime 장마감예정시각;
			DateTime temp = MyGlobal.장종료시각;
			temp = temp.AddHours(4);
			장마감예정시각 = temp.AddMinutes(30);
			DateTime 프로그램실행검토기준시각 = 장마감예정시각.AddHours(-1);
			// Example: with 장종료시각 at 15:30 the deadline is 20:00 and this cutoff is 19:00, so an
			// app started at 19:10 stops here and never raises the event.
			if (appStartTime > 프로그램실행검토기준시각)
			{
				timer.Enabled = false;
				return;
			}
			DateTime 현재시각 = DateTime.Now;
			// The timer stays enabled, so the event is raised again on every tick after the
			// deadline.
			if (현재시각 > 장마감예정시각)
				if(SignalAppTerminate!=null)SignalAppTerminate(this, null);
		}
	}
}

/*
 * Runs an action once after a delay in milliseconds; each new Invoke stops and disposes the
 * pending timer, so only the latest request fires.
 */
using System;
using System.Timers;

namespace FENLETEC.Controls.Repertorium
{
	public class EventDelayer
	{
		private Timer timer;
		
		public void Invoke(Action action, int delay)
		{
			if (timer != null)
			{
				timer.Stop();
				timer.Dispose();
			}
			
			timer = new Timer(delay);
			timer.AutoReset = false;
			
			timer.Elapsed += (s, args) => 
			{
				action.Invoke();
				((Timer)s).Stop();
				((Timer)s).Dispose();
			};
			
			timer.Start();
		}
	}
}

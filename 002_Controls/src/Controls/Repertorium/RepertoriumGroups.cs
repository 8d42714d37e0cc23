/*
 * Holds the view's RepertoriumGroup blocks and stacks them vertically at this control's width.
 * Groups are added through the indexer setter, which also hooks their events. A line change
 * re-stacks the groups and raises ResizeNotification, while price changes pass straight through.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Delegates = FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Repertorium
{
	public partial class RepertoriumGroups : UserControl
	{
		private ArrayList groups;
		public ArrayList Groups { get { return groups; } }
		
		/// <summary>
		/// The getter scans by RodzinaOplat and throws when none matches. The setter appends value
		/// whatever index is given.
		/// </summary>
		public RepertoriumGroup this[long rodzina]
		{
			get {
				foreach (RepertoriumGroup group in groups)
				{
					if (group.RodzinaOplat == rodzina)
					{
						return group;
					}
				}
				
				throw new Exception("Brak grupy opłat z numerem rodziny opłat równym - " + rodzina);
			}
			set {
				groups.Add(value);
				Controls.Add(value);
				value.LinesChanged += RepertoriumGroups_LinesChanged;
				value.PriceChanged += RepertoriumGroups_PriceChanged;
			}
		}
		
		public RepertoriumGroups()
		{
			InitializeComponent();
			Initialize();
		}
		
		private void Initialize()
		{
			groups = new ArrayList();
		}
		
		/// <summary>
		/// Tab order follows list order; each group keeps its own height, and the control grows to
		/// the sum of their heights.
		/// </summary>
		public void PlaceGroups()
		{
			int width = this.Width;
			int height = 0;
			int count = 0;
			
			this.SuspendLayout();
			foreach (RepertoriumGroup group in groups)
			{
				group.TabIndex = count;
				group.Location = new System.Drawing.Point(0, height);
				group.Size = new System.Drawing.Size(width, group.Height);
				height = height + group.Height;
				count++;
			}
			
			this.Size = new System.Drawing.Size(width, height);
			this.ResumeLayout();
		}
		
		/// <summary>
		/// Empties both lists and re-stacks, which shrinks the control to zero height.
		/// </summary>
		public void ClearGroups()
		{
			foreach (RepertoriumGroup group in groups)
			{
				group.Dispose();
			}
			
			groups.Clear();
			Controls.Clear();
			PlaceGroups();
		}
		
		public void Save()
		{
			foreach (RepertoriumGroup group in groups)
			{
				group.Save();
			}
		}
		
		private void RepertoriumGroups_LinesChanged(object sender, Delegates.LinesChangedEventArgs e)
		{
			PlaceGroups();
			
			if (ResizeNotification != null)
			{
				// The event carries no sender or arguments.
				ResizeNotification(null, null);
			}
		}
		
		private void RepertoriumGroups_PriceChanged(object sender, Delegates.PriceChangedEventArgs e)
		{
			if (PriceChanged != null)
			{
				PriceChanged(sender, e);
			}
		}
		
		public event EventHandler ResizeNotification;
		public event Delegates.PriceChangedEventHandler PriceChanged;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearGroups();
				
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
	}
}

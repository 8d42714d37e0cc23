/*
 * A user control that lists repertorium operations on the left and shows the content (Tresc) of
 * the selected one in a read-only rich text box on the right. Assigning Operations rebuilds the
 * rows, and Type decides which columns and sub-items each row gets. A selection change fills the
 * preview and raises OperationSelected with the selected operations, looked up by row text. A
 * right-click context menu removes the selected operations from the collection and the database,
 * then rebuilds the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.DB;

namespace FENLETEC.Controls
{
	public sealed class ListAndViewPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each value picks a column set: the number and title, then the date, then the author.
		/// </summary>
		public enum ListType { Name, NameAndDate, NameDateAndAuthor };

		#region Editor properties

		private System.Windows.Forms.Panel ListViewPanel;
		private System.Windows.Forms.ListView DocumentsList;
		private System.Windows.Forms.Splitter ListViewSplitter;
		private System.Windows.Forms.RichTextBox DocumentsView;
		private System.Windows.Forms.ColumnHeader NameColumnHeader;
		private System.Windows.Forms.ColumnHeader TytulColumnHeader;
		private System.Windows.Forms.ColumnHeader DateColumnHeader;
		private System.Windows.Forms.ColumnHeader AuthorColumnHeader;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem RemoveMenuItem;
		private System.ComponentModel.Container components;


		#endregion

		#region Properties

		/// <summary>
		/// Holds the operation that MouseDown resolved for the context menu. RemoveMenuItem_Click
		/// does nothing while this is null.
		/// </summary>
		private RepertoriumOperationData operation;
	
		private RepertoriumOperations operations;
		public RepertoriumOperations Operations
		{
			get
			{
				return operations;
			}
			set
			{
				// Rows are rebuilt immediately, so assigning null leaves the list empty.
				operations = value;
				UpdateList();
			}
		}

		private ListType type;

		public System.Windows.Forms.ListView List
		{
			get
			{
				return DocumentsList;
			}
		}

		public System.Windows.Forms.RichTextBox View
		{
			get
			{
				return DocumentsView;
			}
		}

		public ListType Type
		{
			get
			{
				return type;
			}
			// Only the columns are replaced here. Existing rows keep their sub-items until
			// Operations is assigned again.
			set
			{
				SetColumnHeaders(value);
			}
		}

		#endregion

		public ListAndViewPanel()
		{
			InitializeComponent();
			InitializeColumnHeaders();
			// With no argument, the layout starts as NameAndDate.
			SetColumnHeaders(ListType.NameAndDate);

			operations = null;
		}

		public ListAndViewPanel(ListType type)
		{
			InitializeComponent();
			InitializeColumnHeaders();
			SetColumnHeaders(type);

			operations = null;

		}

		/// <summary>
		/// The four headers are created once and re-added by SetColumnHeaders every time the layout
		/// changes. Each is 100 px wide.
		/// </summary>
		private void InitializeColumnHeaders()
		{
			// Initialize ColumnHeaders

			NameColumnHeader = new ColumnHeader();
			DateColumnHeader = new ColumnHeader();
			AuthorColumnHeader = new ColumnHeader();
			TytulColumnHeader = new ColumnHeader();

			NameColumnHeader.Text = "Nazwa";
			NameColumnHeader.Width = 100;
			TytulColumnHeader.Text = "Tytuł";
			TytulColumnHeader.Width = 100;
			DateColumnHeader.Text = "Data";
			DateColumnHeader.Width = 100;
			AuthorColumnHeader.Text = "Autor";
			AuthorColumnHeader.Width = 100;
		}

		private void SetColumnHeaders(ListType type)
		{
			this.type = type;

			// The columns are cleared first, so changing the type replaces the column set instead
			// of adding to it.
			DocumentsList.Columns.Clear();
			
			switch (type)
			{
				case ListType.Name:
					DocumentsList.Columns.Add(NameColumnHeader);
					DocumentsList.Columns.Add(TytulColumnHeader);
					break;
				case ListType.NameAndDate:
					DocumentsList.Columns.Add(NameColumnHeader);
					DocumentsList.Columns.Add(TytulColumnHeader);
					DocumentsList.Columns.Add(DateColumnHeader);
					break;
				case ListType.NameDateAndAuthor:
					DocumentsList.Columns.Add(NameColumnHeader);
					DocumentsList.Columns.Add(TytulColumnHeader);
					DocumentsList.Columns.Add(DateColumnHeader);
					DocumentsList.Columns.Add(AuthorColumnHeader);
					break;
				default:
					break;
			}
		}

		public event OperationsSelectedEventHandler OperationSelected;

		private void UpdateList()
		{
			DocumentsList.Items.Clear();

			if (operations!=null)
				foreach (RepertoriumOperationData batch in operations)
				{
					// The row text is NumerRepertorium. The selection, right-click and remove
					// handlers pass this text to the operations indexer to find the operation
					// again.
					ListViewItem item = new ListViewItem(batch.Data.NumerRepertorium);

					switch (type)
					{
						case ListType.Name:
							item.SubItems.Add(batch.Data.Tytul);
							break;
						case ListType.NameAndDate:
							item.SubItems.Add(batch.Data.Tytul);
							// Dates appear as day-month-year separated by dashes.
							item.SubItems.Add(batch.Data.DataCzynnosci.ToString("dd-MM-yyyy"));
							break;
						case ListType.NameDateAndAuthor:
							item.SubItems.Add(batch.Data.Tytul);
							item.SubItems.Add(batch.Data.DataCzynnosci.ToString("dd-MM-yyyy"));
							item.SubItems.Add(batch.Data.Autor);
							break;
						default:
							item.SubItems.Add(batch.Data.NumerRepertorium);
							item.SubItems.Add(batch.Data.Tytul);
							break;
					}

					DocumentsList.Items.Add(item);
				}
		}
	
		/// <summary>
		/// Keeps a 16 px margin around the inner panel and gives the list half its width. For
		/// example, a 712×344 control gives a 680×312 panel at (16,16) with a 340 px wide list.
		/// </summary>
		private void ListAndViewPanel_Resize(object sender, System.EventArgs e)
		{
			ListViewPanel.Location = new Point(16,16);
			ListViewPanel.Size = new Size(Width-32,Height-32);
			DocumentsList.Size = new Size(ListViewPanel.Width/2,ListViewPanel.Height);
		}

		private void DocumentsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				
				// No selection clears the preview, one selected row shows its Tresc, and several
				// show a notice instead of any content.
				if (DocumentsList.SelectedItems.Count == 0)
					DocumentsView.Text = "";
				else
					if (DocumentsList.SelectedItems.Count == 1)
					DocumentsView.Text = operations[DocumentsList.SelectedItems[0].Text].Data.Tresc;
				else
					DocumentsView.Text = "Podgląd jest niedostępny, gdy zaznaczonych jest więcej niż jedna czynność";

				
				// Arguments are built only when someone is subscribed. They hold every selected
				// operation, in the order of SelectedItems.
				if (OperationSelected != null)
				{
					OperationSelectedEventArgs arguments = new OperationSelectedEventArgs();

					foreach (ListViewItem item in DocumentsList.SelectedItems)
						arguments.Operations.Add(operations[item.Text]);

					OperationSelected(this, arguments);
				}
				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void DocumentsList_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Cleared first, so a left click or a click with nothing selected leaves no target
				// for removal.
				operation = null;
				if ((e.Button == MouseButtons.Right)&&(DocumentsList.SelectedItems.Count>0))
				{
					// Only the first selected row is checked before the menu opens, but removal
					// later acts on every selected row.
					operation = operations[DocumentsList.SelectedItems[0].Text];
					if (operation != null)
						contextMenu1.Show(DocumentsList, new Point(e.X, e.Y));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void RemoveMenuItem_Click(object sender, System.EventArgs e)
		{
			if (operation != null)
			{
				try
				{
					// The list rows are not rebuilt inside the loop, so SelectedItems keeps the
					// same items while each one is removed. The cast requires Operations to be a
					// List<RepertoriumOperationData>, and any other type ends in the catch.
					for(int i=0;i<DocumentsList.SelectedItems.Count;i++)
					{
						operation = operations[DocumentsList.SelectedItems[i].Text];
	
						((System.Collections.Generic.List<FENLETEC.Classes.RepertoriumOperationData>)operations).Remove(operation);
						// Deletes the database record using the query text returned by
						// operation.Delete().
						BD.SExNonQuery(new Queries(operation.Delete()),15);
						operation = null;
						DocumentsView.Text = "";
					}
					// The list is rebuilt once, after all removals.
					UpdateList();
					MessageBox.Show("Usunięto czynność");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Generated code

		private void InitializeComponent()
		{
			this.ListViewPanel = new System.Windows.Forms.Panel();
			this.DocumentsView = new System.Windows.Forms.RichTextBox();
			this.ListViewSplitter = new System.Windows.Forms.Splitter();
			this.DocumentsList = new System.Windows.Forms.ListView();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.RemoveMenuItem = new System.Windows.Forms.MenuItem();
			this.ListViewPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ListViewPanel
			// 
			this.ListViewPanel.Controls.Add(this.DocumentsView);
			this.ListViewPanel.Controls.Add(this.ListViewSplitter);
			this.ListViewPanel.Controls.Add(this.DocumentsList);
			this.ListViewPanel.Location = new System.Drawing.Point(8, 8);
			this.ListViewPanel.Name = "ListViewPanel";
			this.ListViewPanel.Size = new System.Drawing.Size(696, 328);
			this.ListViewPanel.TabIndex = 0;
			// 
			// DocumentsView
			// 
			this.DocumentsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentsView.Location = new System.Drawing.Point(411, 0);
			this.DocumentsView.Name = "DocumentsView";
			this.DocumentsView.ReadOnly = true;
			this.DocumentsView.Size = new System.Drawing.Size(285, 328);
			this.DocumentsView.TabIndex = 2;
			this.DocumentsView.TabStop = false;
			this.DocumentsView.Text = "";
			// 
			// ListViewSplitter
			// 
			this.ListViewSplitter.Enabled = false;
			this.ListViewSplitter.Location = new System.Drawing.Point(408, 0);
			this.ListViewSplitter.Name = "ListViewSplitter";
			this.ListViewSplitter.Size = new System.Drawing.Size(3, 328);
			this.ListViewSplitter.TabIndex = 1;
			this.ListViewSplitter.TabStop = false;
			// 
			// DocumentsList
			// 
			this.DocumentsList.Dock = System.Windows.Forms.DockStyle.Left;
			this.DocumentsList.FullRowSelect = true;
			this.DocumentsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.DocumentsList.HideSelection = false;
			this.DocumentsList.Location = new System.Drawing.Point(0, 0);
			this.DocumentsList.Name = "DocumentsList";
			this.DocumentsList.Size = new System.Drawing.Size(408, 328);
			this.DocumentsList.TabIndex = 0;
			this.DocumentsList.View = System.Windows.Forms.View.Details;
			this.DocumentsList.SelectedIndexChanged += new System.EventHandler(this.DocumentsList_SelectedIndexChanged);
			this.DocumentsList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DocumentsList_MouseDown);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.RemoveMenuItem});
			// 
			// RemoveMenuItem
			// 
			this.RemoveMenuItem.Index = 0;
			this.RemoveMenuItem.Text = "&Usuń czynność";
			this.RemoveMenuItem.Click += new System.EventHandler(this.RemoveMenuItem_Click);
			// 
			// ListAndViewPanel
			// 
			this.Controls.Add(this.ListViewPanel);
			this.Name = "ListAndViewPanel";
			this.Size = new System.Drawing.Size(712, 344);
			this.Resize += new System.EventHandler(this.ListAndViewPanel_Resize);
			this.ListViewPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

	#region Event Handlers Definition

	public sealed class OperationSelectedEventArgs
	{
		/// <summary>
		/// Starts empty and is filled by the panel with the selected operations before the event is
		/// raised.
		/// </summary>
		public System.Collections.Generic.List<RepertoriumOperationData> Operations { get; set; } = new System.Collections.Generic.List<FENLETEC.Classes.RepertoriumOperationData>();
		public OperationSelectedEventArgs() {}
	}

	#endregion
}

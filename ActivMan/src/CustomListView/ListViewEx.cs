/*
 * Extends ListView with fields for editing a cell in place through a TextBox or ComboBox, and with
 * events that report a cell change before and after it. A SendMessage declaration takes a
 * CellBounds by reference for the window to fill in; the editor takes a cell's bounds from the
 * managed ListViewItem.ListViewSubItem.Bounds instead, which also works under Mono.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;

namespace CustomListView {
	public class ListViewEx : ListView {
		private bool editInProgress;
		private bool hideComboAfterSelChange;
		int row;
		int col;
		
		public bool AddSubItem { set { addSubItem = value; } }
		
		public bool HideComboAfterSelChange { set { hideComboAfterSelChange = value; } }
		
		internal class NativeMethods {
			public const int LVM_GETSUBITEMRECT = 4152;
			public const int LVIR_BOUNDS = 0;
			[DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
			public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, ref CellBounds lParam);
		}
		
		/// <summary>
		/// Keep the Left, Top, Right, Bottom order: the struct is passed by reference with default
		/// sequential layout and must match a Win32 RECT.
		/// </summary>
		internal struct CellBounds {
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}
		
		internal class CellPosition {
			public readonly int Row;
			public readonly int Column;
		}
		private TextBox editBox;
		private ComboBox comboBox;
		private bool addSubItem;
		private Hashtable customCells;
		public event ListViewExCellValueChanged AfterCellValueChanged;
		public event ListViewExCellBeforeValueChanged BeforeCellValueChanged;
		public delegate void ListViewExCellValueChanged(object sender, int col, ListViewItem item);
		/// <summary>
		/// The ref cancel argument lets a handler send a value back to the code that raises the
		/// event.
		/// </summary>
		public delegate void ListViewExCellBeforeValueChanged(object sender, int col, ListViewItem item, string newText, ref bool cancel);
		
		public ListViewEx() {
			editBox = new TextBox();
			editBox.Visible = false;
			editBox.KeyDown += new KeyEventHandler(EditBox_KeyDown);
			editBox.Leave += new EventHandler(EditBox_Leave);
		}
		
		/// <summary>
		/// A click on a cell in Details view opens editBox over it. The column is found from the
		/// column widths, so a click beyond the row's last subitem is seen too. editBox lies in the
		/// list's parent, over the list: under Mono a child of the ListView stays below its rows.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e) {
			base.OnMouseUp(e);
			ListViewItem item = GetItemAt(e.X, e.Y);
			if (View != View.Details || item == null || e.Button != MouseButtons.Left)
				return;
			int left = 0, column = -1;
			for (int i = 0; i < Columns.Count && column < 0; i++) {
				if (e.X < left + Columns[i].Width)
					column = i;
				left += Columns[i].Width;
			}
			if (column < 0 || (column >= item.SubItems.Count && !addSubItem))
				return;
			while (item.SubItems.Count <= column)
				item.SubItems.Add(string.Empty);
			EndEdit(true);
			row = item.Index;
			col = column;
			System.Drawing.Rectangle bounds = Parent.RectangleToClient(RectangleToScreen(item.SubItems[col].Bounds));
			Parent.Controls.Add(editBox);
			editBox.SetBounds(bounds.X, bounds.Y, Columns[col].Width, bounds.Height);
			editBox.Text = item.SubItems[col].Text;
			editInProgress = true;
			editBox.Visible = true;
			editBox.BringToFront();
			editBox.Focus();
			editBox.SelectAll();
		}
		
		private void EditBox_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
				EndEdit(e.KeyCode == Keys.Enter);
				e.Handled = true;
			}
		}
		
		private void EditBox_Leave(object sender, EventArgs e) {
			EndEdit(true);
		}
		
		/// <summary>
		/// Hides editBox. When accepted, BeforeCellValueChanged may cancel; otherwise the cell takes
		/// the text and AfterCellValueChanged follows.
		/// </summary>
		private void EndEdit(bool accept) {
			if (!editInProgress)
				return;
			editInProgress = false;
			editBox.Visible = false;
			if (!accept)
				return;
			ListViewItem item = Items[row];
			bool cancel = false;
			if (BeforeCellValueChanged != null)
				BeforeCellValueChanged(this, col, item, editBox.Text, ref cancel);
			if (cancel)
				return;
			item.SubItems[col].Text = editBox.Text;
			if (AfterCellValueChanged != null)
				AfterCellValueChanged(this, col, item);
		}
	}
}

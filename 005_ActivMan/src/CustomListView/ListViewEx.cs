/*
 * Extends ListView with fields for editing a cell in place through a TextBox or ComboBox, and with
 * events that report a cell change before and after it. A SendMessage declaration takes a
 * CellBounds by reference for the window to fill in.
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
			public const int ItemMessageCode = 4152;
			public const int DefaultValue = 0;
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
	}
}

/*
 * Builds and edits the phone-number list: user-defined field columns, values typed or read from a
 * text file into those columns, project save and load in a delimited text format, Excel-based
 * message customisation, and stopping of running work. Field filling is driven by the dictionary
 * vars, which maps each field name to the next row to fill, and by vh, the cursor for the selected
 * field. Long reads and writes run on background threads and reach the list through Invoke.
 * GlobalVariables.IsBusy is set while loading or saving, and most entry points return early while
 * it is true.
 */
using Excel_Import;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace BulkSMSSender
{
	public partial class mainFrm : Form
	{
		/// <summary>
		/// Puts row i back to black text in regular Arial 8 in its first two cells.
		/// </summary>
		public void change_listview_normal(int i)
		{
			// Per-cell colour and font are ignored while the item style applies to every sub-item,
			// so this must be switched off first.
			this.lstPhoneNumbers.Items[i].UseItemStyleForSubItems = false;
			this.lstPhoneNumbers.Items[i].SubItems[1].ForeColor = Color.Black;
			this.lstPhoneNumbers.Items[i].SubItems[0].Font = new Font("Arial", 8f, FontStyle.Regular);
			this.lstPhoneNumbers.Items[i].SubItems[1].Font = new Font("Arial", 8f, FontStyle.Regular);
		}

		private void btnLoadValueFromFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "All Files(*.txt,*.log|*.txt;*.log";
			openFileDialog.Multiselect = false;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The file is read on a background thread so the form stays responsive; t1 is
					// kept so btnStopNumber_Click can abort it.
					ThreadStart threadStart = delegate()
					{
						this.loadnumber1(openFileDialog.FileName);
					};
					this.t1 = new Thread(threadStart);
					this.t1.IsBackground = true;
					this.t1.Start();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Runs on a worker thread and writes each line of the file into the next unfilled row of
		/// the field chosen in cmbFieldName, starting at vh. For example, with vh = 2 and three
		/// lines, rows 2, 3 and 4 get the lines and vh ends at 5.
		/// </summary>
		private void loadnumber1(string filename)
		{
			try
			{
				int lines = 0;
				// The file is opened read-only, so another program may keep it open at the same
				// time.
				StreamReader streamReader = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read));
				string line = streamReader.ReadLine();
				while (line != null)
				{
					try
					{
						// ListView and ComboBox members are touched only on the UI thread, so each
						// line is handed over through Invoke, which blocks until it is done.
						this.groupBox1.Invoke(new MethodInvoker(delegate()
						{
							try
							{
								// The target cell is found by position: combo entry n writes into
								// sub-item n + 1. Once vh reaches the row count the indexer
								// throws, and that line is dropped without notice.
								this.lstPhoneNumbers.Items[this.vh].SubItems[this.cmbFieldName.SelectedIndex + 1].Text = line;
								// The advanced cursor is also stored under the field name, so
								// switching away and back resumes at the same row.
								this.vars[this.cmbFieldName.Text] = ++this.vh;
							}
							catch
							{
							}
						}));
						// Counts lines read, not lines placed, so only an empty file gives zero.
						lines++;
					}
					catch
					{
					}
					line = streamReader.ReadLine();
				}
				streamReader.Close();
				if (lines == 0)
				{
					this.groupBox1.Invoke(new MethodInvoker(delegate()
					{
						this.groupBox13.Visible = false;
					}));
					MessageBox.Show("No content found in file.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Adds a new field column named by txtFieldname, gives every row an empty cell for it,
		/// registers its cursor at row 0 and selects it in cmbFieldName. An empty name or a name
		/// matching any existing column header only shows a message.
		/// </summary>
		private void btnAddField_Click(object sender, EventArgs e)
		{
			try
			{
				bool exists = false;
				if (this.txtFieldname.Text.Length > 0)
				{
					foreach (ColumnHeader column in this.lstPhoneNumbers.Columns)
					{
						// The match is exact and case-sensitive, so "Name" and "name" count as two
						// fields.
						if (column.Text == this.txtFieldname.Text)
						{
							exists = true;
						}
					}
					if (!exists)
					{
						this.lstPhoneNumbers.Columns.Add(this.txtFieldname.Text, this.txtFieldname.Text);
						// The column's key is its name, so IndexOfKey finds the column just added.
						int index = this.lstPhoneNumbers.Columns.IndexOfKey(this.txtFieldname.Text);
						try
						{
							// Existing rows have no sub-item at the new index yet; when the
							// indexer throws, the catch ends this loop, and the SubItems.Add below
							// is what gives each row its cell.
							for (int j = 0; j < this.lstPhoneNumbers.Items.Count; j++)
							{
								this.lstPhoneNumbers.Items[j].SubItems[index].Text = "";
							}
						}
						catch
						{
						}
						// A new field starts filling at row 0.
						this.vars.Add(this.txtFieldname.Text, 0);
						foreach (ListViewItem item in this.lstPhoneNumbers.Items)
						{
							item.SubItems.Add("");
						}
						this.cmbFieldName.Items.Add(this.txtFieldname.Text);
						this.cmbFieldName.Text = this.txtFieldname.Text;
						this.cmbFieldName.SelectedIndex = this.cmbFieldName.Items.Count - 1;
						this.groupBox15.Enabled = true;
						this.btnLoadValueFromFile.Enabled = true;
						// Every column header except "Message Preview" that is not already listed
						// is offered in cmbCustomField, so repeated additions never list a name
						// twice.
						for (int k = 0; k < this.lstPhoneNumbers.Columns.Count; k++)
						{
							if (!this.cmbCustomField.Items.Contains(this.lstPhoneNumbers.Columns[k].Text) && this.lstPhoneNumbers.Columns[k].Text != "Message Preview")
							{
								this.cmbCustomField.Items.Add(this.lstPhoneNumbers.Columns[k].Text);
							}
						}
						this.txtFieldname.Text = "";
					}
					else
					{
						MessageBox.Show("Field name is already exist", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else
				{
					MessageBox.Show("Please enter the field name", "Bulk SMS Sender", MessageBoxButtons.OK);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes the field chosen in cmbFieldName: its cursor, its column, the matching sub-item
		/// in every row and its entries in both combos. "Message Preview", an empty selection and
		/// the "Select Column" placeholder are left alone.
		/// </summary>
		private void btnDeleteField_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.cmbFieldName.Text == "Message Preview")
				{
					MessageBox.Show("Message Preview can not be deleted!");
				}
				else if (this.cmbFieldName.Text != "" && this.cmbFieldName.Text != "Select Column")
				{
					try
					{
						this.vars.Remove(this.cmbFieldName.Text);
					}
					catch
					{
					}
					// The index is read before the column is removed, because afterwards the key
					// no longer resolves.
					int index = this.lstPhoneNumbers.Columns[this.cmbFieldName.Text].Index;
					this.lstPhoneNumbers.Columns.RemoveByKey(this.cmbFieldName.Text);
					foreach (ListViewItem item in this.lstPhoneNumbers.Items)
					{
						item.SubItems.RemoveAt(index);
					}
					// Removing from cmbCustomField first matters. Removing the selected item from
					// cmbFieldName changes cmbFieldName.Text. "Select Column" is then selected, so
					// no value goes into a column until a field is chosen.
					this.cmbCustomField.Items.Remove(this.cmbFieldName.Text);
					this.cmbFieldName.Items.Remove(this.cmbFieldName.Text);
					this.cmbFieldName.SelectedIndex = 0;
					// When a single entry is left in the combo, no field remains to fill, so the
					// value controls are turned off.
					if (this.cmbFieldName.Items.Count == 1)
					{
						this.groupBox15.Enabled = false;
						this.btnLoadValueFromFile.Enabled = false;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes txtFieldValue into row vh of the selected field and moves that field's cursor
		/// down one row. Blank or whitespace-only text and the "Select Column" placeholder are
		/// ignored.
		/// </summary>
		private void btnInsertValueInField_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.cmbFieldName.SelectedIndex == -1)
				{
					return;
				}
				if (this.txtFieldValue.Text.Trim().Length > 0 && this.cmbFieldName.Text != "Select Column")
				{
					this.lstPhoneNumbers.Items[this.vh].SubItems[this.cmbFieldName.SelectedIndex + 1].Text = this.txtFieldValue.Text;
					this.vars[this.cmbFieldName.Text] = ++this.vh;
					this.txtFieldValue.Text = "";
					this.lblNumberCount.Text = this.lstPhoneNumbers.Items.Count.ToString();
				}
			}
			catch
			{
				// Reached mostly when vh has passed the last row: with 3 rows and vh = 3, Items[3]
				// throws and this message is shown.
				MessageBox.Show("There are not Sufficient Number", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnCustomFeildDone_Click(object sender, EventArgs e)
		{
			this.panelFields.Hide();
			this.tableLayoutPanel1.Enabled = true;
		}

		/// <summary>
		/// Pressing Enter in the name box runs the same steps as btnAddField_Click, so a change to
		/// one needs the same change in the other.
		/// </summary>
		private void txtFieldname_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					bool exists = false;
					if (this.txtFieldname.Text.Length > 0)
					{
						foreach (ColumnHeader column in this.lstPhoneNumbers.Columns)
						{
							if (column.Text == this.txtFieldname.Text)
							{
								exists = true;
							}
						}
						if (!exists)
						{
							this.lstPhoneNumbers.Columns.Add(this.txtFieldname.Text, this.txtFieldname.Text);
							int index = this.lstPhoneNumbers.Columns.IndexOfKey(this.txtFieldname.Text);
							try
							{
								for (int j = 0; j < this.lstPhoneNumbers.Items.Count; j++)
								{
									this.lstPhoneNumbers.Items[j].SubItems[index].Text = "";
								}
							}
							catch
							{
							}
							this.vars.Add(this.txtFieldname.Text, 0);
							foreach (ListViewItem item in this.lstPhoneNumbers.Items)
							{
								item.SubItems.Add("");
							}
							this.cmbFieldName.Items.Add(this.txtFieldname.Text);
							this.cmbFieldName.Text = this.txtFieldname.Text;
							this.cmbFieldName.SelectedIndex = this.cmbFieldName.Items.Count - 1;
							this.groupBox15.Enabled = true;
							this.btnLoadValueFromFile.Enabled = true;
							for (int k = 0; k < this.lstPhoneNumbers.Columns.Count; k++)
							{
								if (!this.cmbCustomField.Items.Contains(this.lstPhoneNumbers.Columns[k].Text) && this.lstPhoneNumbers.Columns[k].Text != "Message Preview")
								{
									this.cmbCustomField.Items.Add(this.lstPhoneNumbers.Columns[k].Text);
								}
							}
							this.txtFieldname.Text = "";
						}
						else
						{
							MessageBox.Show("Field name is already exist", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						MessageBox.Show("Please enter the field name.", "Bulk SMS Sender", MessageBoxButtons.OK);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Each field keeps its own row cursor; selecting a field loads that field's stored
		/// position into vh. A name missing from vars throws and leaves vh unchanged.
		/// </summary>
		private void cmbFieldName_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.cmbFieldName.Text != "" && this.cmbFieldName.Text != "Select Column")
				{
					this.btnLoadValueFromFile.Enabled = true;
					this.vh = this.vars[this.cmbFieldName.Text];
				}
				if (this.cmbFieldName.Text == "Select Column")
				{
					this.btnLoadValueFromFile.Enabled = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Enter in the value box does the same as btnInsertValueInField_Click, with its own
		/// message on overflow.
		/// </summary>
		private void txtFieldValue_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.txtFieldValue.Text.Trim().Length > 0 && this.cmbFieldName.Text != "Select Column" && e.KeyCode == Keys.Return)
			{
				try
				{
					if (this.txtFieldValue.Text.Trim().Length > 0)
					{
						this.lstPhoneNumbers.Items[this.vh].SubItems[this.cmbFieldName.SelectedIndex + 1].Text = this.txtFieldValue.Text;
						this.vars[this.cmbFieldName.Text] = ++this.vh;
						this.txtFieldValue.Text = "";
						this.lblNumberCount.Text = this.lstPhoneNumbers.Items.Count.ToString();
					}
				}
				catch
				{
					MessageBox.Show("There are not sufficient Number", "Bulk SMS Sender", MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// A click copies the chosen row's second cell into txtSMSText. A left click on one
		/// selected row lays textBox3 over the clicked cell for in-place editing, and a right click
		/// opens the row menu.
		/// </summary>
		private void lstPhoneNumbers_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (this.lstPhoneNumbers.Items.Count > 0)
				{
					// With no row selected, SelectedItems[0] throws and the catch skips the copy.
					this.txtSMSText.Text = this.lstPhoneNumbers.Items[this.lstPhoneNumbers.SelectedItems[0].Index].SubItems[1].Text;
				}
			}
			catch
			{
			}
			if (e.Button == MouseButtons.Left && this.lstPhoneNumbers.SelectedItems.Count == 1)
			{
				this.lvisub = this.lstPhoneNumbers.SelectedItems[0].GetSubItemAt(e.X, e.Y);
				// The first column (left edge at 0) and sub-items 1 and 2 are never opened for
				// editing.
				if (this.lvisub != null && this.lvisub.Bounds.Left > 0 && this.lvisub != this.lstPhoneNumbers.SelectedItems[0].SubItems[1] && this.lvisub != this.lstPhoneNumbers.SelectedItems[0].SubItems[2])
				{
					// The editor box takes the cell's exact bounds so it sits over the cell.
					this.textBox3.Width = this.lvisub.Bounds.Width;
					this.textBox3.Height = this.lvisub.Bounds.Height;
					this.textBox3.Left = this.lvisub.Bounds.Left;
					this.textBox3.Top = this.lvisub.Bounds.Top;
					this.textBox3.Text = this.lvisub.Text;
					this.textBox3.Visible = true;
					this.textBox3.Focus();
					return;
				}
				// lvisub stays null whenever no cell is being edited.
				this.lvisub = null;
				this.textBox3.Visible = false;
				return;
			}
			else if (e.Button == MouseButtons.Right && this.lstPhoneNumbers.SelectedItems.Count > 0)
			{
				this.contextMenuStrip2.Show(this.lstPhoneNumbers, e.X, e.Y);
			}
		}

		/// <summary>
		/// Opens the field panel and restarts filling. Any "Status" column is stripped with its
		/// cells, and every field's cursor is reset to row 0.
		/// </summary>
		private void btnShowField_Click(object sender, EventArgs e)
		{
			if (!GlobalVariables.IsBusy)
			{
				if (this.lstPhoneNumbers.Items.Count == 0)
				{
					MessageBox.Show("First enter the mobile number(s).", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					if (this.cmbFieldName.Items.Count > 0 && this.cmbFieldName.Text != "Select Column")
					{
						this.groupBox15.Enabled = true;
					}
					try
					{
						this.vars.Clear();
						if (this.lstPhoneNumbers.Columns.ContainsKey("Status"))
						{
							int index = this.lstPhoneNumbers.Columns["Status"].Index;
							this.lstPhoneNumbers.Columns.RemoveByKey("Status");
							foreach (ListViewItem item in this.lstPhoneNumbers.Items)
							{
								// Each row loses the sub-item at the Status column's old position
								// so cells stay lined up with headers.
								item.SubItems.RemoveAt(index);
							}
						}
						for (int i = 1; i < this.lstPhoneNumbers.Columns.Count; i++)
						{
							// Each field, from column 1 onward, starts again at row 0.
							this.vars.Add(this.lstPhoneNumbers.Columns[i].Text, 0);
						}
						if (this.cmbFieldName.Items.Count > 0)
						{
							this.cmbFieldName.SelectedIndex = 0;
						}
						this.cmbFieldName.Focus();
						this.txtFieldValue.Text = "";
					}
					catch
					{
					}
					// The main layout is disabled while the panel is open;
					// btnCustomFeildDone_Click turns it back on.
					this.tableLayoutPanel1.Enabled = false;
					this.panelFields.BringToFront();
					this.panelFields.Visible = true;
					this.txtFieldname.Focus();
				}
			}
		}

		/// <summary>
		/// Maps every character code c to c + c × length, kept to 16 bits by the cast. For "AB"
		/// (length 2), 'A' = 65 becomes 195 and 'B' = 66 becomes 198. An empty string returns
		/// empty.
		/// </summary>
		private string Encrypt(string key)
		{
			string result = "";
			if (key != "")
			{
				char[] chars = key.ToCharArray();
				for (int i = 0; i < chars.Length; i++)
				{
					int code = chars[i];
					chars[i] = (char)(code + code * chars.Length);
				}
				result = new string(chars);
			}
			return result;
		}

		private void btnStopSMS_Click(object sender, EventArgs e)
		{
			this.stopThread();
		}

		/// <summary>
		/// After a Yes, sets StopState for sending code to read and clears IsBusy. The calling
		/// thread is interrupted only if it is in a sleep, wait or join state.
		/// </summary>
		private void stopThread()
		{
			if (MessageBox.Show("Do you want to stop Sending SMS?", "Stop Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
			{
				this.lbl_stopped.BringToFront();
				this.lbl_stopped.Visible = true;
				GlobalVariables.StopState = true;
				if (Thread.CurrentThread.ThreadState == ThreadState.WaitSleepJoin)
				{
					Thread.CurrentThread.Interrupt();
				}
				GlobalVariables.IsBusy = false;
			}
		}

		private void btnLoadSavedNo_Click(object sender, EventArgs e)
		{
			this.ImportSavedProject();
		}

		/// <summary>
		/// Replaces the list with a saved project. The file holds column names, one per line, up to
		/// the star line. Each cell's text ends at a dash line and each row ends at a hash line.
		/// For example, "Phone Numbers", "Name", stars, "123", dash, "Ann", dash, hash loads one
		/// row "123" with sub-item "Ann".
		/// </summary>
		private void ImportSavedProject()
		{
			if (!GlobalVariables.IsBusy)
			{
				if (this.lstPhoneNumbers.Items.Count > 0 && MessageBox.Show("Importing Project will remove all the data from list. Do you want to continue?", "Bulk SMS Sender", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Bulk SMS File(*.bss)|*.bss";
				openFileDialog.Multiselect = false;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// This check is case-sensitive, so a name ending in ".BSS" is turned away.
					if (!openFileDialog.FileName.EndsWith(".bss"))
					{
						MessageBox.Show("Selected file is not in supported format?", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					GlobalVariables.IsBusy = true;
					this.groupBox13.Visible = true;
					this.stoploading = false;
					// The list, its columns and both combos are cleared before reading, so a file
					// that fails partway leaves a partial list rather than the old one.
					this.lstPhoneNumbers.Items.Clear();
					this.lstPhoneNumbers.Columns.Clear();
					this.cmbFieldName.Items.Clear();
					this.cmbCustomField.Items.Clear();
					try
					{
						int rows = 0;
						string cell = "";
						int cells = 0;
						using (StreamReader streamReader = new StreamReader(openFileDialog.FileName))
						{
							string line;
							// Blank header lines are skipped. Every column goes into
							// cmbCustomField, but "Phone Numbers" is kept out of cmbFieldName.
							while ((line = streamReader.ReadLine()) != null && line != "**************************************")
							{
								// The file is read on the UI thread; DoEvents keeps the window
								// painting and lets a stop click set stoploading.
								Application.DoEvents();
								if (line != "")
								{
									this.lstPhoneNumbers.Columns.Add(line, line, 130);
									this.cmbCustomField.Items.Add(line);
									if (line != "Phone Numbers")
									{
										this.cmbFieldName.Items.Add(line);
									}
								}
							}
							while ((line = streamReader.ReadLine()) != null)
							{
								Application.DoEvents();
								if (line == "####################################")
								{
									cell = "";
									cells = 0;
									// Stopping is checked only at row boundaries, so a partly read
									// row is never left behind.
									if (this.stoploading)
									{
										break;
									}
								}
								else if (line == "--------------------------------------")
								{
									// cells counts the cells seen in the current row. The first
									// cell creates a new row, and later cells are added as
									// sub-items of the last row added. A row must therefore start
									// with its first cell before any sub-items can attach.
									if (cells == 0)
									{
										this.lstPhoneNumbers.Items.Add(cell);
										cell = "";
										rows++;
										cells++;
									}
									else
									{
										this.lstPhoneNumbers.Items[rows - 1].SubItems.Add(cell);
										this.lstPhoneNumbers.Items[rows - 1].EnsureVisible();
										cell = "";
										cells++;
									}
								}
								else
								{
									// Lines of one cell are joined with no separator, so line
									// breaks inside a value are not restored.
									cell += line;
								}
							}
						}
						this.lblNumberCount.Text = this.lstPhoneNumbers.Items.Count.ToString();
					}
					finally
					{
						// IsBusy and the progress box are reset even when reading throws.
						this.groupBox13.Visible = false;
						GlobalVariables.IsBusy = false;
					}
				}
				if (this.lstPhoneNumbers.Items.Count > 0)
				{
					this.btnRemoveSelectedNumber.Enabled = true;
					this.btnRemoveAllNumbers.Enabled = true;
					this.btnRemoveDuplicate.Enabled = true;
					this.btnFilter.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Starts a save: marks the form busy, shows SavePanel and fills checkedListBox1 with one
		/// entry per column, in column order. The header names that saveListData writes come from
		/// these entries. An empty list only shows a message.
		/// </summary>
		private void btnSaveContact_Click(object sender, EventArgs e)
		{
			if (GlobalVariables.IsBusy)
			{
				MessageBox.Show("Process is busy, Please stop all running process.", "Busy / Wait", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.lstPhoneNumbers.Items.Count > 0)
			{
				GlobalVariables.IsBusy = true;
				this.tableLayoutPanel1.Enabled = false;
				this.SavePanel.BringToFront();
				this.SavePanel.Visible = true;
				this.checkedListBox1.Items.Clear();
				foreach (ColumnHeader column in this.lstPhoneNumbers.Columns)
				{
					this.checkedListBox1.Items.Add(column.Text);
				}
				return;
			}
			MessageBox.Show("No Contact/Messages for save.", "Empty Project", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Asks for a target file and runs saveListData on a new thread while the progress box
		/// shows "Saving Numbers".
		/// </summary>
		private void btnSaveData_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.OverwritePrompt = true;
			// GatewayClass.Extension serves as both the filter label and the file pattern.
			saveFileDialog.Filter = "Bulk SMS File(" + GatewayClass.Extension + ")|" + GatewayClass.Extension;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.SavePanel.Visible = false;
				Thread thread = new Thread(new ThreadStart(delegate()
				{
					this.saveListData(saveFileDialog.FileName);
				}));
				thread.Start();
				thread.IsBackground = true;
				this.groupBox13.Visible = true;
				this.groupBox13.Text = "Saving Numbers";
				if (thread.IsAlive)
				{
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Writes the list in the format ImportSavedProject reads. The header line for each column
		/// comes from the checkedListBox1 entry at the same index, then the star line, then every
		/// cell followed by a dash line, with a hash line after each row.
		/// </summary>
		private void saveListData(string path)
		{
			try
			{
				if (File.Exists(path))
				{
					// The file is removed first because the writer below appends; without this, a
					// second save to the same name would stack projects in one file.
					File.Delete(path);
				}
				using (StreamWriter streamWriter = new StreamWriter(path, true))
				{
					for (int i = 0; i < this.lstPhoneNumbers.Columns.Count; i++)
					{
						Application.DoEvents();
						streamWriter.WriteLine(this.checkedListBox1.Items[i].ToString());
					}
					streamWriter.WriteLine("**************************************");
					for (int j = 0; j < this.lstPhoneNumbers.Items.Count; j++)
					{
						Application.DoEvents();
						for (int k = 0; k < this.lstPhoneNumbers.Columns.Count; k++)
						{
							Application.DoEvents();
							// Reading the cell happens on the UI thread. Invoke waits for it, so
							// the value line is always written before the dash line that follows.
							this.lstPhoneNumbers.Invoke(new MethodInvoker(delegate()
							{
								try
								{
									// A row with fewer sub-items than columns writes no value line
									// for the missing cells, only the separator, which loads back
									// as an empty cell.
									if (this.lstPhoneNumbers.Items[j].SubItems.Count - 1 >= k)
									{
										string value = this.lstPhoneNumbers.Items[j].SubItems[k].Text;
										streamWriter.WriteLine(value);
									}
								}
								catch
								{
								}
							}));
							streamWriter.WriteLine("--------------------------------------");
						}
						streamWriter.WriteLine("####################################");
					}
					Application.DoEvents();
				}
				MessageBox.Show("Data has been saved", "Bulk SMS Sender", MessageBoxButtons.OK);
			}
			finally
			{
				// The busy state, SavePanel and layout are reset on the UI thread even if writing
				// throws.
				this.groupBox13.Invoke(new MethodInvoker(delegate()
				{
					this.SavePanel.Visible = false;
					GlobalVariables.IsBusy = false;
					this.tableLayoutPanel1.Enabled = true;
					this.groupBox13.Visible = false;
				}));
			}
		}

		/// <summary>
		/// Cancels the save panel, undoing the busy flag and disabled layout set by
		/// btnSaveContact_Click.
		/// </summary>
		private void button24_Click(object sender, EventArgs e)
		{
			GlobalVariables.IsBusy = false;
			this.SavePanel.Visible = false;
			this.tableLayoutPanel1.Enabled = true;
		}

		private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ImportSavedProject();
		}

		private void customizeSMSUsingExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CustomizeSMS();
		}

		/// <summary>
		/// Builds personalised messages from a spreadsheet. customsmsFrm receives the lists,
		/// message and gsv by reference and returns the chosen column and row range;
		/// gsv.CreateCustomMessage then fills the list from them.
		/// </summary>
		private void CustomizeSMS()
		{
			if (!GlobalVariables.IsBusy)
			{
				if (this.lstPhoneNumbers.Items.Count > 0 && MessageBox.Show("List already contains some data. Do you want to remove that data?", "Bulk SMS Sender", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this.Remove_All();
				}
				if (this.lstPhoneNumbers.Columns.ContainsKey("Status"))
				{
					this.lstPhoneNumbers.Columns.RemoveByKey("Status");
				}
				this.groupBox13.Visible = true;
				List<string> list = new List<string>();
				List<int> indexes = new List<int>();
				List<string> colIndexes = new List<string>();
				List<iList> rows = new List<iList>();
				List<string> numbers = new List<string>();
				string message = "";
				int columnNumber = 0;
				int from = 0;
				int to = 0;
				// gsv is kept in a field while the dialog and fill run, so btnStopNumber_Click can
				// close it, and it is set back to null when done.
				this.gsv = new GetSheets();
				bool numberOnly = false;
				customsmsFrm dialog = new customsmsFrm(ref this.lstPhoneNumbers, ref list, ref indexes, ref colIndexes, ref message, ref this.gsv);
				dialog.ShowDialog();
				message = dialog.message;
				columnNumber = dialog.columnnumber;
				from = dialog.from;
				to = dialog.to;
				this.gsv.CreateCustomMessage(ref this.lstPhoneNumbers, ref this.lblNumberCount, list, message, indexes, colIndexes, columnNumber, ref numbers, ref rows, this.checkBox2.Checked, to, from, numberOnly);
				this.gsv.Close();
				this.gsv = null;
				this.lblNumberCount.Text = this.lstPhoneNumbers.Items.Count.ToString();
				this.groupBox13.Visible = false;
				if (this.lstPhoneNumbers.Items.Count > 0)
				{
					this.checkBox2.Enabled = true;
					this.btnRemoveSelectedNumber.Enabled = true;
					this.btnRemoveAllNumbers.Enabled = true;
					this.btnRemoveDuplicate.Enabled = true;
					this.btnFilter.Enabled = true;
				}
			}
		}

		private void btnpersonalizedMessage_Click(object sender, EventArgs e)
		{
			this.CustomizeSMS();
		}

		/// <summary>
		/// After a Yes, halts loading and sending. It closes the open sheet readers, sets
		/// stoploading, clears IsBusy, restores the editing controls, and aborts the load thread t1
		/// and the send thread sendsms. Each step is skipped when its object is null, and any
		/// exception ends the rest silently.
		/// </summary>
		private void btnStopNumber_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("Do you want to stop process?", "Process running...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.No)
			{
				return;
			}
			try
			{
				if (this.gsl != null)
				{
					this.gsl.Close();
				}
			}
			catch
			{
			}
			try
			{
				this.stoploading = true;
				GlobalVariables.IsBusy = false;
				this.txtNumber.Invoke(new MethodInvoker(delegate()
				{
					this.txtNumber.ReadOnly = false;
					this.checkBox2.Enabled = true;
					this.radionbtnSimpleSMS.Enabled = true;
					this.radiobtnFlashSMS.Enabled = true;
					this.txtSMSText.ReadOnly = false;
					this.btnRemoveSelectedNumber.Enabled = true;
					this.btnRemoveAllNumbers.Enabled = true;
					this.btnRemoveDuplicate.Enabled = true;
					this.btnFilter.Enabled = true;
					this.groupBox13.Visible = false;
				}));
				if (this.gsv != null)
				{
					this.gsv.Close();
				}
				if (this.t1 != null)
				{
					this.t1.Abort();
				}
				if (this.sendsms != null)
				{
					this.sendsms.Abort();
				}
			}
			catch
			{
			}
		}

		private void FileNumbersImport()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "All Files(*.txt,*.log,*.csv,*.xls,*.xlsx)|*.txt;*.log;*.csv;*.xls;*.xlsx";
			openFileDialog.Multiselect = false;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The extension is lower-cased first, so ".XLSX" and ".xlsx" are both accepted.
				if (openFileDialog.FileName.ToLower().EndsWith(".xls") || openFileDialog.FileName.ToLower().EndsWith(".xlsx") || openFileDialog.FileName.ToLower().EndsWith(".txt") || openFileDialog.FileName.ToLower().EndsWith(".csv") || openFileDialog.FileName.ToLower().EndsWith(".log"))
				{
					if (this.lstPhoneNumbers.Columns.ContainsKey("Status"))
					{
						this.lstPhoneNumbers.Columns.RemoveByKey("Status");
					}
					this.groupBox13.Visible = true;
					this.groupBox13.Text = "Loading Numbers";
					GlobalVariables.IsBusy = true;
					this.checkBox2.Enabled = false;
					// loadnumber runs on t1. The finally block always clears IsBusy and refreshes
					// the count and buttons on the UI thread, even when loading throws or is
					// aborted.
					ThreadStart threadStart = delegate()
					{
						try
						{
							this.loadnumber(openFileDialog.FileName);
						}
						finally
						{
							this.btnAddNumber.Invoke(new MethodInvoker(delegate()
							{
								GlobalVariables.IsBusy = false;
								this.lblNumberCount.Text = this.lstPhoneNumbers.Items.Count.ToString();
								if (this.lstPhoneNumbers.Items.Count > 0)
								{
									this.checkBox2.Enabled = true;
									this.btnRemoveSelectedNumber.Enabled = true;
									this.btnRemoveAllNumbers.Enabled = true;
									this.btnRemoveDuplicate.Enabled = true;
									this.btnFilter.Enabled = true;
								}
								this.lstPhoneNumbers.Focus();
								this.groupBox13.Visible = false;
							}));
						}
					};
					this.t1 = new Thread(threadStart);
					this.t1.IsBackground = true;
					this.t1.Start();
					return;
				}
				MessageBox.Show("File format is not supported.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void BtnNumberFromFile_Click(object sender, EventArgs e)
		{
			if (GlobalVariables.IsBusy)
			{
				return;
			}
			this.FileNumbersImport();
		}

		private void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (GlobalVariables.IsBusy)
			{
				return;
			}
			this.FileNumbersImport();
		}

		/// <summary>
		/// Stores where the mouse went down inside the group box; the move handler uses it to drag
		/// the box.
		/// </summary>
		private void groupBoxsendsms_MouseDown(object sender, MouseEventArgs e)
		{
			this.PanelMouseDownLocation = e.Location;
		}

		private void groupBoxsendsms_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The box shifts by the pointer's offset from that point. Down at (10, 10) and
				// moved to (15, 12) shifts it 5 right and 2 down, and the pointer then sits at
				// (10, 10) again relative to the box.
				this.groupBoxsendsms.Left += e.X - this.PanelMouseDownLocation.X;
				this.groupBoxsendsms.Top += e.Y - this.PanelMouseDownLocation.Y;
			}
		}

		/// <summary>
		/// Keeps the number of checked phones within GlobalVariables.AllowForPort and freezes all
		/// check changes while busy. With a limit of 2 and two already checked, checking a third is
		/// refused with a message.
		/// </summary>
		private void lstPhoneListMain_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (GlobalVariables.IsBusy)
			{
				e.NewValue = e.CurrentValue;
				this.keepCheckState(e);
				return;
			}
			try
			{
				// Only a change away from Unchecked is limited, so unchecking is always allowed
				// when not busy.
				if (e.CurrentValue == CheckState.Unchecked && this.lstPhoneListMain.CheckedItems.Count == GlobalVariables.AllowForPort)
				{
					MessageBox.Show("You can select only " + GlobalVariables.AllowForPort + " Mobile Phones in this version.", "Bulk SMS Sender", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					e.NewValue = CheckState.Unchecked;
					this.keepCheckState(e);
				}
			}
			catch
			{
				e.NewValue = CheckState.Unchecked;
				this.keepCheckState(e);
			}
		}

		/// <summary>
		/// Mono sets the clicked state after ItemCheck whatever NewValue says: the state NewValue
		/// asks for is put back once the click is done, with ItemCheck detached meanwhile.
		/// </summary>
		private void keepCheckState(ItemCheckEventArgs e)
		{
			ListViewItem item = this.lstPhoneListMain.Items[e.Index];
			this.lstPhoneListMain.BeginInvoke((MethodInvoker)delegate
			{
				this.lstPhoneListMain.ItemCheck -= this.lstPhoneListMain_ItemCheck;
				item.Checked = e.NewValue == CheckState.Checked;
				this.lstPhoneListMain.ItemCheck += this.lstPhoneListMain_ItemCheck;
			});
		}

		/// <summary>
		/// fmsg follows the flash-SMS radio button, so it is true exactly while that option is
		/// selected.
		/// </summary>
		private void radiobtnFlashSMS_CheckedChanged(object sender, EventArgs e)
		{
			this.fmsg = this.radiobtnFlashSMS.Checked;
		}
	}
}

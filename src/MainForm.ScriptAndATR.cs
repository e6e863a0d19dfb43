/*
 * Event handlers of the main form for an APDU script tool, covering the two script text boxes, the
 * reader menu, the script buttons and the ATR tab. The command box, its line-number list and
 * listBoxCommandNames are kept in step, so that after Syntax the name at index i belongs to line i
 * of the command box. Save, Transmit Next and Play all click Syntax first so that this pairing
 * holds before they index lines by name position. All reader calls go through
 * CardReaders[IndexOfSelectedReader], and a parsed ATR is kept in CardATR until ClearATRbytes sets
 * it back to null.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;

namespace VelveRio
{
	/// <summary>
	/// Main Form with all eventhandlers
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region EventHandlers

		#region TextBoxes
		/// <summary>
		/// For the command box, this rebuilds the line numbers and then grows or shrinks the
		/// command-name list until its count equals NumberOfCommands, using the caret to guess
		/// where the edit happened. For the answer box, only the line numbers and their selection
		/// are refreshed. An ArgumentOutOfRangeException during the command sync is swallowed,
		/// which leaves the lists as they were at that point.
		/// </summary>
		private void textBox_TextChanged(object sender, System.EventArgs e){

			TextBox tb = (TextBox) sender;

			if (tb.Name == textBoxAPDUscriptCommand.Name){

				try
				{
					SyncLineNumbers(textBoxAPDUscriptCommand, lineNumbersAPDUcommand);

					// Synchronize CommandList
					int cs = lineNumbersAPDUcommand.Items.Count;
					if (cs > 0){

						// When a change is made the line numbers align to the changed
						// line, for indication purpose.
						lineNumbersAPDUcommand.SelectedIndex = textBoxAPDUscriptCommand.IndexOfCurrentLine;

						// The caret decides which names go: at 0 they come off the front, at the
						// end off the back, and anywhere else the name of the command under the
						// caret is removed.
						int caret = textBoxAPDUscriptCommand.SelectionStart;

						// If commands were deleted
						if (listBoxCommandNames.Items.Count > lineNumbersAPDUcommand.NumberOfCommands)
						{
							// The loop runs once per surplus name, so 5 names against 3 commands
							// removes two names.
							for (int i = listBoxCommandNames.Items.Count - lineNumbersAPDUcommand.NumberOfCommands; i > 0; i--){

								if (caret == 0 )
									listBoxCommandNames.Items.RemoveAt(0);
								else{
									if (caret == textBoxAPDUscriptCommand.TextLength)
										listBoxCommandNames.Items.RemoveAt(listBoxCommandNames.Items.Count-1);
									else{
										listBoxCommandNames.Items.RemoveAt(textBoxAPDUscriptCommand.GetCommandNumberOf(caret));
									}
								}
							}

						}

						// If commands were added
						if (listBoxCommandNames.Items.Count < lineNumbersAPDUcommand.NumberOfCommands)
						{
							// If the count went from 2 to 5, three commands were added. Only a
							// difference greater than one is treated as a paste.
							int numberOfCommandsAdded = lineNumbersAPDUcommand.NumberOfCommands - listBoxCommandNames.Items.Count;

							// either by paste
							if (numberOfCommandsAdded >1)
							{
								for (int i = 0; i < numberOfCommandsAdded; i++)
								{
									// The start command is taken from the caret position before
									// the paste. For a paste at command 2 that adds 3 commands,
									// names "2pasted Command", "3pasted Command" and "4pasted
									// Command" are inserted at indexes 1, 2 and 3.
									int commandNo = textBoxAPDUscriptCommand.GetCommandNumberOf(textBoxAPDUscriptCommand.CaretPositionBeforePaste);
									listBoxCommandNames.Items.Insert(commandNo -1 +i,(commandNo + i).ToString() + "pasted Command");
								}
							}

							// or Key Input
							else{
								// CurrentCommand is 1-based, so the new name goes in at index
								// CurrentCommand-1, and later names shift down by one.
								listBoxCommandNames.Items.Insert(textBoxAPDUscriptCommand.CurrentCommand-1,textBoxAPDUscriptCommand.CurrentCommand + "new Command");
							}

						}
					}

					// If the TextBox is empty, all Command names are deleted
					else
						listBoxCommandNames.Items.Clear();

					// Runs after the list has been adjusted, so the number column scrolls to the
					// text box's current top line.
					SynchronizeScrollLineNumbers(textBoxAPDUscriptCommand, lineNumbersAPDUcommand);
				}
				catch (ArgumentOutOfRangeException){}

			}


			else if (tb.Name == textBoxAPDUscriptAnswer.Name){

				// The selection is read before SyncLineNumbers rebuilds the items, and it is put
				// back only if that index still exists.
				int selected = lineNumbersAPDUanswer.SelectedIndex;

				SyncLineNumbers(textBoxAPDUscriptAnswer, lineNumbersAPDUanswer);

				// Faster to keep command selection!
				if (lineNumbersAPDUanswer.Items.Count > selected & selected >= 0)
					lineNumbersAPDUanswer.SelectedIndex = selected;

				SynchronizeScrollLineNumbers(textBoxAPDUscriptAnswer, lineNumbersAPDUanswer);
			}

		}


		/// <summary>
		/// In the command box, only bare arrow keys move the line-number selection to the caret's
		/// line and select the matching command name. In the answer box, any key does the same for
		/// its numbers. Any exception shows a message that suggests running Syntax.
		/// </summary>
		private void textBox_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				TextBox tb = (TextBox) sender;

				if (tb.Name == textBoxAPDUscriptCommand.Name){


					// KeyData includes modifiers, so Shift+Up or Ctrl+Left do not count as caret
					// moves here.
					bool keyMovesCaret =  (e.KeyData == Keys.Up
						|| e.KeyData == Keys.Left
						|| e.KeyData == Keys.Right
						|| e.KeyData == Keys.Down);

					if (lineNumbersAPDUcommand.Items.Count > 0 & keyMovesCaret){

						lineNumbersAPDUcommand.SelectedIndex = textBoxAPDUscriptCommand.GetLineFromCharIndex(textBoxAPDUscriptCommand.SelectionStart);

						SynchronizeScrollLineNumbers(textBoxAPDUscriptCommand, lineNumbersAPDUcommand);

						// The name list is 0-based while CurrentCommand is 1-based.
						listBoxCommandNames.SelectedIndex = textBoxAPDUscriptCommand.CurrentCommand-1;

					}

				}

				else if (tb.Name == textBoxAPDUscriptAnswer.Name){
					if (lineNumbersAPDUanswer.Items.Count > 0){
						lineNumbersAPDUanswer.SelectedIndex = textBoxAPDUscriptAnswer.GetLineFromCharIndex(textBoxAPDUscriptAnswer.SelectionStart);
						SynchronizeScrollLineNumbers(textBoxAPDUscriptAnswer, lineNumbersAPDUanswer);
					}

				}
			}
			catch (Exception){
				MessageBox.Show("There has been an error processing the text in the command TextBox.\nIt is highly recommended to click on the Syntax button before continuing.",
					"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}

		}

		/// <summary>
		/// The synthetic Up key passes the keyMovesCaret test, so the clicked caret position
		/// selects its line and its command name.
		/// </summary>
		private void textBox_Click(object sender, System.EventArgs e){
			// KeyEvent to force selection of command in list, even after just clicking on a command
			textBox_KeyUp( sender, new KeyEventArgs(Keys.Up));
		}


		/// <summary>
		/// Scroll-event adapter that picks the text box and number-list pair by the sender's name.
		/// </summary>
		private void SynchronizeScrollLineNumbers(object sender, ScrollEventArgs e)
		{

			if (((TextBox) sender).Name == textBoxAPDUscriptCommand.Name)
				SynchronizeScrollLineNumbers(textBoxAPDUscriptCommand, lineNumbersAPDUcommand);
			else if (((TextBox) sender).Name == textBoxAPDUscriptAnswer.Name)
				SynchronizeScrollLineNumbers(textBoxAPDUscriptAnswer, lineNumbersAPDUanswer);

		}

		/// <summary>
		/// The character nearest the client point (4,4) sits on the top visible line. Making that
		/// line the list's TopIndex lines the numbers up with the text rows.
		/// </summary>
		private void SynchronizeScrollLineNumbers(ScrollHandledTextBox textbox, LineNumbers linenumbers){
			int firstIndex = textbox.GetCharIndexFromPosition(new Point(4,4));
			int firstLine = textbox.GetLineFromCharIndex(firstIndex);

			linenumbers.TopIndex = firstLine;
		}


		#endregion


		#region Reader

		/// <summary>
		/// The first switch maps the menu item's text to a reader call and an action. For connect
		/// items it also checks the matching share radio button and calls SaveSettings before
		/// Connect. The second switch then refreshes or clears the ATR, attributes and PIN pad tabs
		/// to suit that action.
		/// </summary>
		private void ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			ToolStripMenuItem menuitem = (ToolStripMenuItem) sender;
			string message = "";
			string action = "";

			// Text that matches no case leaves action empty and message "", so nothing is
			// refreshed and an empty message is logged.
			switch (menuitem.Text){

				case "to Card (exclusive)":
					action = "connect";
					radioButtonExclusive.Checked = true;
					SaveSettings();
					message = CardReaders[IndexOfSelectedReader].Connect();
					break;

				case "to Card (shared)":
					action = "connect";
					radioButtonShared.Checked = true;
					SaveSettings();
					message = CardReaders[IndexOfSelectedReader].Connect();
					break;

				case "to Reader":
					action = "connect";
					radioButtonDirect.Checked = true;
					SaveSettings();
					message = CardReaders[IndexOfSelectedReader].Connect();
					break;

				case "Leave Card":
					action = "disconnect";
					message = CardReaders[IndexOfSelectedReader].Disconnect("Leave");
					break;

				case "Unpower Card":
					action = "disconnect";
					message = CardReaders[IndexOfSelectedReader].Disconnect("Unpower");
					break;

				case "Warm Reset":
					action = "reconnect";
					message = CardReaders[IndexOfSelectedReader].Reconnect("Warm");
					break;

				case "Cold Reset":
					action = "reconnect";
					message = CardReaders[IndexOfSelectedReader].Reconnect("Cold");
					break;
				default :
					break;
			}

			switch (action)
			{
				case  "connect":

					// show ATR bytes
					if (tabPageATR.CanFocus && CardReaders[IndexOfSelectedReader].Connected && !(CardReaders[IndexOfSelectedReader].Share == PCSC.Share.Direct))
					{
						// The ATR is read only when the card is connected and not in Direct mode.
						// The parse click fills the byte boxes, and the box is made read-only
						// until ClearATRbytes makes it editable again.
						textBoxCardATR.Text		= CardReaders[IndexOfSelectedReader].GetAttribute("ATR");
						buttonParseATR.PerformClick();
						textBoxCardATR.ReadOnly	= true;
					}

					// show card attributes
					if (tabPageAttributes.CanFocus && CardReaders[IndexOfSelectedReader].Connected)
						GetAttributes();

					// The PIN pad features are read only when that tab can take focus.
					if (tabPagePCSCv2.CanFocus && CardReaders[IndexOfSelectedReader].Connected)
						GetPinPadFeatures();

					break;

				case "disconnect":
					// A disconnect clears all three tabs. ClearATRbytes also sets CardATR to null.
					ClearATRbytes();
					ClearAttributes();
					ClearPinPadFeatures();
					break;

				case "reconnect":
					// After a reset, only the ATR is refreshed. The Connected state is not checked
					// here.
					if (tabPageATR.CanFocus && !(CardReaders[IndexOfSelectedReader].Share == PCSC.Share.Direct)){
						textBoxCardATR.Text = CardReaders[IndexOfSelectedReader].GetAttribute("ATR");
						buttonParseATR.PerformClick();
						textBoxCardATR.ReadOnly = true;
					}
					break;

				default:
					break;
			}

			// The reader's message is logged for every menu item.
			UpdateLogTextBox(message);
		}

		#endregion

		#region ScriptBoxes

		/// <summary>
		/// The item text begins with a 1-based number before '.', so "3. ..." gives iC = 2. That
		/// line is then selected in the matching script box and scrolled into view.
		/// </summary>
		private void lineNumbersAPDU_Click(object sender, System.EventArgs e){

			ListBox lnAPDU = (ListBox) sender;

			if (lnAPDU.Items.Count > 0){

				string command = lnAPDU.SelectedItem.ToString();

				// Index of selected Command
				int iC = System.Convert.ToInt32(command.Split('.')[0]) - 1;


				// The selected APDU command line in the textbox
				string[] textLines = new string[iC+1];

				// The list is chosen by its control name, so renaming either list would stop this
				// switch from matching.
				switch (lnAPDU.Name){

					#region Script From Command List
					case "lineNumbersAPDUcommand":

						textBoxAPDUscriptCommand.Focus();


						for (int i = 0; i < iC; i++)
							textLines[i] = textBoxAPDUscriptCommand.Lines[i];

						string lines = string.Join("\r\n", textLines);

						textBoxAPDUscriptCommand.SelectionStart = lines.Length;
						textBoxAPDUscriptCommand.ScrollToCaret();

						// Extending the selection by the line's length highlights the whole
						// command line.
						textBoxAPDUscriptCommand.SelectionLength= textBoxAPDUscriptCommand.Lines[iC].Length;

						textBoxAPDUscriptCommand.ScrollToCaret();

						SynchronizeScrollLineNumbers(textBoxAPDUscriptCommand,lineNumbersAPDUcommand);

						// Synchronize APDU Answer Linenumbers
						for (int i = 0; i < lineNumbersAPDUanswer.Items.Count; i++){
							// This finds the answer-list item whose number before '.' is the same
							// command number and selects it.
							string answer = lineNumbersAPDUanswer.Items[i].ToString();
							if (answer.Split('.')[0] == (iC + 1).ToString()){
								lineNumbersAPDUanswer.SelectedIndex = i;
								break;
							}
						}

						break;

					#endregion

					#region Script from Answer List
					case "lineNumbersAPDUanswer":

						for (int i = 0; i < iC; i++)
							textLines[i] = textBoxAPDUscriptAnswer.Lines[i];

						lines = string.Join("\r\n", textLines);

						textBoxAPDUscriptAnswer.SelectionStart = lines.Length;
						textBoxAPDUscriptAnswer.ScrollToCaret();

						// Pending window messages are processed between placing the caret and
						// extending the selection.
						Application.DoEvents();

						textBoxAPDUscriptAnswer.SelectionLength= textBoxAPDUscriptAnswer.Lines[iC].Length;

						textBoxAPDUscriptAnswer.ScrollToCaret();

						SynchronizeScrollLineNumbers(textBoxAPDUscriptAnswer,lineNumbersAPDUanswer);
						break;

					#endregion

					default :
						break;
				}

			}
		}
		#endregion

		#region Buttons


		#region Script
		/// <summary>
		/// Normalizes each line with CorrectSyntax and drops the lines that are empty after it,
		/// each with its own name. After this, line i of the script is command i. Saving and
		/// transmitting rely on that.
		/// </summary>
		private void buttonSyntax_Click(object sender, System.EventArgs e)
		{

			// correct Commands
			int noOfNotEmptyLines = 0;

			// A first pass counts the lines that stay non-empty after CorrectSyntax, so the result
			// array can be sized. The second pass calls CorrectSyntax again to fill it.
			foreach (string line in textBoxAPDUscriptCommand.Lines){

				if (CorrectSyntax(line) != "")
					noOfNotEmptyLines++;
			}

			string[] corrected = new string[noOfNotEmptyLines];


			for (int i = 0,j =0; i < textBoxAPDUscriptCommand.Lines.Length; i++){
				string line = CorrectSyntax(textBoxAPDUscriptCommand.Lines[i]);
				if (line != "")
					corrected[j++] = line;
				// The names of the j lines kept so far come first, so the dropped line's own
				// name is at j.
				else if (j < listBoxCommandNames.Items.Count)
					listBoxCommandNames.Items.RemoveAt(j);
			}
			// Assigning Lines raises TextChanged for the command box.
			textBoxAPDUscriptCommand.Lines = corrected;

			// Leaves no command selected.
			listBoxCommandNames.SelectedIndex = -1;

			//Update Linenumbers of commands in textbox
			SyncLineNumbers(textBoxAPDUscriptCommand,lineNumbersAPDUcommand);

			textBoxAPDUscriptCommand.Focus();
			textBoxAPDUscriptCommand.SelectAll();
		}

		/// <summary>
		/// Cancel loads nothing. Any other result loads the chosen file into the script and the
		/// name list.
		/// </summary>
		private void buttonOpenScript_Click(object sender, System.EventArgs e)
		{
			// read File, remove random spaces
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// The dialog starts in a fixed subfolder of the user's Personal folder.
			openFileDialog.Filter = "APDU script files|*.apdu;*.phb|All Files|*.*";
			openFileDialog.InitialDirectory = 	Environment.GetFolderPath(Environment.SpecialFolder.Personal)+
				System.IO.Path.DirectorySeparatorChar.ToString()+"Dalmevik"+System.IO.Path.DirectorySeparatorChar.ToString()+"VelveRio";
			openFileDialog.Title = "Load APDU script file";

			if (openFileDialog.ShowDialog() != DialogResult.Cancel)
				LoadCommandList(openFileDialog.FileName);

		}

		/// <summary>
		/// An empty script shows an error. Otherwise Syntax runs first, and the file holds a header
		/// line followed by one "name = command" line per name, joined by "\r\n" with no trailing
		/// newline.
		/// </summary>
		private void buttonSaveScript_Click(object sender, System.EventArgs e)
		{
			if (textBoxAPDUscriptCommand.TextLength > 0){

				// save current command script in a text file
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "Save APDU script file";
				saveFileDialog.Filter= "APDU script files|*.apdu|All Files|*.*";
				saveFileDialog.InitialDirectory = 	Environment.GetFolderPath(Environment.SpecialFolder.Personal)+
					System.IO.Path.DirectorySeparatorChar.ToString()+"Dalmevik"+System.IO.Path.DirectorySeparatorChar.ToString()+"VelveRio";

				if (saveFileDialog.ShowDialog() != DialogResult.Cancel)
				{

					this.buttonSyntax.PerformClick();

					Application.DoEvents();

					System.Text.StringBuilder buffer = new System.Text.StringBuilder();

					buffer.Append("[Gem PC/SC Command File]");
					// The name count drives the loop, and Lines[i] is read for each name, so the
					// two must have the same length after Syntax.
					int commandsCount = this.listBoxCommandNames.Items.Count;

					for (int i = 0; i < commandsCount ; i++)
					{
						buffer.Append("\r\n");
						buffer.Append(this.listBoxCommandNames.Items[i]);
						buffer.Append(" = ");
						buffer.Append(this.textBoxAPDUscriptCommand.Lines[i]);
					}

					File.WriteAllText(saveFileDialog.FileName, buffer.ToString());
				}
			}
			else
				MessageBox.Show("There is no script in the TextBox to save.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Only file drops are accepted, and they are shown as a copy.
		/// </summary>
		private void Command_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Only the first dropped file is used. A drop on either PIN group box loads a PIN
		/// structure chosen by that box's name. A drop on any other control loads a script.
		/// </summary>
		private void Command_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string filename=((string[])e.Data.GetData(DataFormats.FileDrop))[0];

				if (File.Exists(filename))
				{
					// The check is on the exact type, so a subclass of GroupBox is treated as a
					// script target.
					if (sender.GetType() != new GroupBox().GetType())
					{
						LoadCommandList(filename);
					}

					else{
						GroupBox gb = (GroupBox) sender;

						if (gb.Name == this.groupBoxVerifyPIN.Name)
							this.LoadVerifyPINstructure(filename);
						else if (gb.Name == this.groupBoxModifyPIN.Name)
							this.LoadModifyPINstructure(filename);

					}
				}
			}
		}

		/// <summary>
		/// Replaces the script with the file's "name = command" entries. If any line lacks '=', or has
		/// it first or last, the previous names and script are restored and nothing is loaded.
		/// </summary>
		private void LoadCommandList(string path){

			// A copy of the names and the script text is kept only if there were names, and only
			// then can they be restored.
			bool namesEmpty = this.listBoxCommandNames.Items.Count == 0;
			object[] lbOld = null;
			string scriptOld = "";

			// In case something goes wrong, old script is saved to reconstruct it
			if (!namesEmpty){
				lbOld = new object[this.listBoxCommandNames.Items.Count];
				this.listBoxCommandNames.Items.CopyTo(lbOld, 0);
				scriptOld = this.textBoxAPDUscriptCommand.Text;
			}

			listBoxCommandNames.Items.Clear();
			// The answers are cleared before the file is read, so they stay cleared even if
			// loading fails.
			textBoxAPDUscriptAnswer.Text = "";

			System.IO.StreamReader reader = File.OpenText(path);

			string line = null;
			string script = "";

			while ((line = reader.ReadLine()) != null){

				// File saved by an older version
				if (line == "[Command]")
				{
					MessageBox.Show("This file was saved with an older version of Gem PC/SC.\nIn this version, the commands are not read in the same order.", "Warning",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				}

				// Both header forms are skipped. Every other line, blank ones included, must
				// contain '=', neither first nor last.
				if (line != "[Gem PC/SC Command File]" & line  != "[Command]"){
					// For "Sel = 00A4" the '=' is at 4, so the name is Substring(0,3) = "Sel" and
					// the command starts at 6, "00A4". One character on each side of '=' is
					// dropped. "Sel =" is rejected because 4+2 > 5. "a=b" passes and gives an
					// empty name and an empty command.
					int equalPos = line.IndexOf('=');
					if (equalPos <1 || equalPos + 2 > line.Length)
					{
						MessageBox.Show("The file could not be interpreted.\nPlease make sure it is a command file.","File error",MessageBoxButtons.OK,MessageBoxIcon.Hand);

						// If the list was empty before, the names it gained from the file stay
						// cleared.
						if (!namesEmpty){
							this.listBoxCommandNames.Items.Clear();
							foreach(string item in lbOld)
								this.listBoxCommandNames.Items.Add(item);
							this.textBoxAPDUscriptCommand.Text = scriptOld;
						}
						reader.Close();
						return;
					}
					else{
						listBoxCommandNames.Items.Add(line.Substring(0,equalPos-1));
						script	=script + line.Substring(equalPos+2)+ "\n";
					}

				}

			}
			// Empty commands are dropped by the split, and Syntax then normalizes the lines that
			// remain.
			textBoxAPDUscriptCommand.Lines = script.Split("\n".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
			reader.Close();
			buttonSyntax.PerformClick();
		}

		/// <summary>
		/// Syntax is run, the selection is clamped to a valid name, and the selected line is sent.
		/// The answer is written at the same index of an answer array sized to the command count,
		/// and then the selection moves to the next command, wrapping to 0.
		/// </summary>
		private void buttonTransmitNext_Click(object sender, System.EventArgs e)
		{

			if(this.listBoxCommandNames.Items.Count > 0){
				int index = listBoxCommandNames.SelectedIndex;
				this.buttonSyntax.PerformClick();
				// Syntax drops the lines that are empty after correction, with their names.
				if (this.listBoxCommandNames.Items.Count == 0){
					MessageBox.Show("There are no commands in the command list to transmit.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					return;
				}
				if (index < 0 || index >= listBoxCommandNames.Items.Count)
					listBoxCommandNames.SelectedIndex = index = 0;
				else
					listBoxCommandNames.SelectedIndex = index;

				// The text sent to the reader is the command box's SelectedText after this call
				// and the message pump.
				listBoxCommandNames_Click(this.listBoxCommandNames,new System.EventArgs());
				Application.DoEvents();

				if(this.listViewReader.Items.Count > 0)
				{
					if(CardReaders[IndexOfSelectedReader].Connected && !(CardReaders[IndexOfSelectedReader].Share == PCSC.Share.Direct))
					{
						string APDUCommand = this.textBoxAPDUscriptCommand.SelectedText;
						int commandLength = this.listBoxCommandNames.Items.Count;
						int cardAnswerLength = this.textBoxAPDUscriptAnswer.Lines.Length;

						// Copy the current answers in a temporary array
						int minLength = Math.Min(cardAnswerLength, commandLength);
						string[] currentAnswers = new string[commandLength];
						for (int i = 0; i < minLength; i++)
							currentAnswers[i] = textBoxAPDUscriptAnswer.Lines[i];

						// If we try to transmit a new APDU when the array is not shown
						if (cardAnswerLength > commandLength){
							// Something seems off... best to clear the text and start again
							this.textBoxAPDUscriptAnswer.Text = "";
						}


						string answer = "";
						// TransmitAPDU fills answer through ref and returns a message that is
						// logged below.
						string returnMsg = CardReaders[IndexOfSelectedReader].TransmitAPDU( APDUCommand, ref answer);

						// An empty answer means that there was an error.
						if (answer == "")
							answer = "error";

						else// If message is not null it has to be processed
							answer += SW1SW2Meaning(answer);

						currentAnswers[this.listBoxCommandNames.SelectedIndex] = answer;
						UpdateLogTextBox(returnMsg);

						// Now copy back the modified Array
						this.textBoxAPDUscriptAnswer.Lines = currentAnswers;

						// With 3 commands and index 2, the selection wraps to 0, which is what
						// Transmit Script uses to stop.
						if (index +1 < listBoxCommandNames.Items.Count)
							listBoxCommandNames.SelectedIndex = ++index;
						else
							listBoxCommandNames.SelectedIndex = 0;

					}
					else
					{
						MessageBox.Show("Selected Reader is not conected or is connected in Direct mode.\nThe program needs to be connected to a SmartCard in order to transmit APDU's.",
							"Connection Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
				}
				else
				{
					MessageBox.Show("There are no readers in the list.\nThe program needs to be connected to a SmartCard in order to transmit APDU's.",
						"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show("There are no commands in the command list to transmit.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Sends every command of the script once, in order, through Transmit Next, which puts each
		/// answer on its line and selects the next command. It stops when Transmit Next wraps back to
		/// the first command, or refuses the command with its message and leaves the selection.
		/// </summary>
		private void buttonTransmitScript_Click(object sender, System.EventArgs e)
		{
			if (this.listBoxCommandNames.Items.Count > 0)
				listBoxCommandNames.SelectedIndex = 0;

			// With 3 commands, the selection goes 1, 2 and then 0, so three commands are sent.
			// With no commands, one call shows its error, the selection stays -1 and the loop
			// ends.
			do
				buttonTransmitNext_Click(sender, e);
			while (listBoxCommandNames.SelectedIndex > 0);
		}

		/// <summary>
		/// Runs Syntax, asks for a log file if logging is on, and then repeats the whole script the
		/// number of times in textBoxLoops. Each pass clears the answers and sends Lines[i] for
		/// every name in order. A progress form lets the user stop after the current pass.
		/// </summary>
		private void buttonPlay_Click(object sender, System.EventArgs e)
		{
			buttonSyntax.PerformClick();

			Application.DoEvents();

			int commandCount = this.listBoxCommandNames.Items.Count;

			if (commandCount > 0){

				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Title = "Save APDU loop log.";
				saveFileDialog.Filter="Text Documents|*.txt";
				// The log dialog starts in the process's current directory. Cancel there aborts
				// before anything is sent.
				saveFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();

				if (checkBoxLoopLog.Checked)
					if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
						return;

				try
				{
					string message = CardReaders[IndexOfSelectedReader].Name + " :\n";

					// A non-numeric value raises FormatException, which is caught below. Zero or a
					// negative number runs no passes and reports success.
					int loops = System.Convert.ToInt32(textBoxLoops.Text);

					message = message +	"An APDU command loop has started, command list will be executed " + loops + " times. The list of commands is:";
					foreach (string s in textBoxAPDUscriptCommand.Lines)
						message += "\n" + s;

					UpdateLogTextBox(message);
					message = CardReaders[IndexOfSelectedReader].Name + " :\n";

					System.Text.StringBuilder log = new System.Text.StringBuilder();
					bool interrupted = false;

					// updateProgress can set interrupted through ref, but the flag is only checked
					// at the top of the next pass, so the current pass always finishes.
					FocussedForm form = new FocussedForm(this);
					form.Show();

					for (int n = 0; n < loops; n++){

						if (interrupted)
							break;

						// The loop box shows the current pass number while running. After an
						// interrupt it is set back to the total, and after a lost connection it
						// keeps the pass number.
						this.textBoxLoops.Text = System.Convert.ToString(n+1);

						form.updateProgress(n,loops,ref interrupted);

						if (checkBoxLoopLog.Checked){
							log.Append("--Loop Number ");
							log.Append(n+1);
							log.Append("--\r\n");
						}

						if (this.listViewReader.Items.Count > 0){

							this.textBoxAPDUscriptAnswer.Text = "";

							for (int i = 0; i < listBoxCommandNames.Items.Count; i++){

								// select and transmit each command
								this.listBoxCommandNames.SelectedIndex = i;
								this.listBoxCommandNames_Click(this.listBoxCommandNames,new System.EventArgs());

								// The click can let the timer run, which empties the list when the reader is gone.
								if(this.listViewReader.Items.Count > 0 && CardReaders[IndexOfSelectedReader].Connected && !(CardReaders[IndexOfSelectedReader].Share == PCSC.Share.Direct))
								{

									string answer = "";
									// Sends the line directly instead of SelectedText, and the
									// status word meaning is not appended here.
									string transmitMessage = CardReaders[IndexOfSelectedReader].TransmitAPDU( this.textBoxAPDUscriptCommand.Lines[i], ref answer);

									// An empty answer means that there was an error
									if (answer == "")
										answer = "error";

									this.textBoxAPDUscriptAnswer.Text += answer;

									// A line break is added after every answer except the last, so
									// the answer lines line up with the commands.
									if (i != listBoxCommandNames.Items.Count-1)
										this.textBoxAPDUscriptAnswer.Text += "\r\n";

									if (checkBoxLoopLog.Checked){

										// Each '\n' becomes "\r\n\t\t\t". For "A\nB", '\r' is
										// inserted at 1 and the tabs at 3, giving "A\r\n\t\t\tB",
										// and pos skips past the inserted characters.
										for (int pos = 0; pos< transmitMessage.Length; pos++){
											if (transmitMessage[pos] == '\n'){
												transmitMessage = transmitMessage.Insert(pos++,"\r");
												transmitMessage = transmitMessage.Insert(pos+1,"\t\t\t");
												pos+=3;
											}
										}

										log.EnsureCapacity(log.Length + transmitMessage.Length);
										log.AppendLine(transmitMessage);
									}
								}
								else
								{
									// Ending here closes the progress form and logs the message,
									// and no log file is written.
									message += "The loop ended because the connection to de card was interrumped.";
									MessageBox.Show("Selected Reader is not conected or is connected in Direct mode.\nThe program needs to be connected to a SmartCard in order to transmit APDU's.\nThe loop won't continue to execute.",
										"Connection Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
									form.Close();
									UpdateLogTextBox(message);

									return;
								}
							}
						}
						else
						{
							message += "The loop was interrumped because the concerned reader is no longer avaliable.";
							MessageBox.Show("There are no readers in the list.\nThe program needs to be connected to a SmartCard in order to transmit APDU's.\nThe loop won't continue to execute.",
								"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
							form.Close();
							UpdateLogTextBox(message);

							return;
						}

						if (checkBoxLoopLog.Checked)
							log.Append("\r\n");
					}
					if (interrupted){
						message += "The loop was interruped by user.\n";
						// Puts the requested loop count back into the box after a user stop.
						this.textBoxLoops.Text = loops + "";
					}
					else
						message += "The loop has successfully ended.\n";

					form.Close();

					if (checkBoxLoopLog.Checked){
						// The log is written only after all passes. A Yes answer opens it with the
						// system's default program.
						File.WriteAllText(saveFileDialog.FileName, log.ToString());
						message = message + "A log with the card answers was saved as " + saveFileDialog.FileName + "\n";

						DialogResult openFile = MessageBox.Show("A log with the card answers was saved.\nDo you want to see it now?","APDU Log",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk);
						if (openFile == DialogResult.Yes)
							Process.Start(saveFileDialog.FileName);
					}
					else
						message += "No log was saved.";

					UpdateLogTextBox(message);

				}
				catch (FormatException)
				{
					MessageBox.Show("Data in the number of loops box is not a valid number.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}

			}
			else
				MessageBox.Show("There are no commands in the command list to transmit.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);

		}

		/// <summary>
		/// Needs a connected, non-Direct reader. SaveSettings is called before Reconnect, then the
		/// ATR is reread, parsed and logged together with the reconnect message.
		/// </summary>
		private void buttonRecconect_Click(object sender, System.EventArgs e)
		{
			if (this.listViewReader.Items.Count > 0)
			{

				if(CardReaders[IndexOfSelectedReader].Connected && !(CardReaders[IndexOfSelectedReader].Share == PCSC.Share.Direct))
				{

					this.SaveSettings();
					string message = CardReaders[IndexOfSelectedReader].Reconnect();

					string atr = CardReaders[IndexOfSelectedReader].GetAttribute("ATR");
					this.textBoxCardATR.Text = atr;
					buttonParseATR.PerformClick();
					this.textBoxCardATR.ReadOnly	= true;

					UpdateLogTextBox(message + "\nCard ATR: " + atr);

				}
				else
				{
					MessageBox.Show("Selected Reader is not conected or is connected in Direct mode.\nThe program needs to be connected to a SmartCard in order to make a reconnect operation.",
						"Connection Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
			else
			{
				MessageBox.Show("There are no readers in the list.\nThe program needs to be connected to a SmartCard in order to make a reconnect operation.",
					"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}
		#endregion

		#region ATR bytes

		/// <summary>
		/// Reads the fixed layout of CardATR.ToStringArray(): index 0 is TS, 1 is T0, 2 to 16 are
		/// TA1 to TC4, 17 to 31 are historical slots, and 32 is TCK. A short array, or a byte count
		/// that differs from the number of space-separated tokens, ends in the
		/// IndexOutOfRangeException handler.
		/// </summary>
		private void buttonParseATR_Click(object sender, System.EventArgs e)
		{
			string ATR = this.textBoxCardATR.Text;
			if (ATR.Length > 0){
				try{
					CardATR = new ATR(ATR);

					string[] ATRparsed = CardATR.ToStringArray();
					// "3B 00" splits into 2 tokens, so getLength() must return 2.
					if(CardATR.getLength() != this.textBoxCardATR.Text.Split(' ').Length)
						throw new IndexOutOfRangeException();

					int i = 0;

					textBoxTS.Text 			= ATRparsed[i++];
					textBoxT0.Text 			= ATRparsed[i++];
					textBoxTA1.Text 		= ATRparsed[i++];
					textBoxTB1.Text 		= ATRparsed[i++];
					textBoxTC1.Text 		= ATRparsed[i++];
					textBoxTD1.Text 		= ATRparsed[i++];
					textBoxTA2.Text 		= ATRparsed[i++];
					textBoxTB2.Text 		= ATRparsed[i++];
					textBoxTC2.Text 		= ATRparsed[i++];
					textBoxTD2.Text 		= ATRparsed[i++];
					textBoxTA3.Text 		= ATRparsed[i++];
					textBoxTB3.Text 		= ATRparsed[i++];
					textBoxTC3.Text 		= ATRparsed[i++];
					textBoxTD3.Text 		= ATRparsed[i++];
					textBoxTA4.Text 		= ATRparsed[i++];
					textBoxTB4.Text 		= ATRparsed[i++];
					textBoxTC4.Text 		= ATRparsed[i++];

					System.Text.StringBuilder tmp = new System.Text.StringBuilder();
					// The 15 historical slots from 17 to 31 are read, and the non-null ones are
					// joined with single spaces. After the loop, i is 32, which is where TCK is
					// read from.
					while( i < 32){
						if (ATRparsed[i++] != null){
							tmp.Append(ATRparsed[i-1]);
							tmp.Append(" ");
						}
					}

					// Removes the trailing space, if any bytes were added.
					if (tmp.Length > 0)
						tmp.Remove(tmp.Length-1,1);

					textBoxHistoricalBytes.Text = tmp.ToString();
					textBoxTCK.Text			= ATRparsed[i];

					// Checking and then unchecking TS runs radioButtonATR_CheckedChanged. The byte
					// info it writes is replaced just below.
					radioButtonTS.Checked = true;
					radioButtonTS.Checked = false;

					// When there are errors, the byte info box lists the bad bytes with line
					// breaks converted for the TextBox.
					if (CardATR.Errors()){
						this.textBoxByteInfo.Text = "Bytes with Errors:\r\n" + CardATR.BytesWithErrors.Replace("\n","\r\n");
						labelATRstatus.Text = "There are errors in the ATR.";
						labelATRstatus.ForeColor = System.Drawing.Color.Red;
						labelATRstatus.Text = "There is a problem with the ATR.";
					}
					else{
						this.textBoxByteInfo.Text = "";
						labelATRstatus.ForeColor = System.Drawing.Color.Green;
						labelATRstatus.Text = "ATR is OK.";
					}
				}
					// The user entered a wrong ATR
				catch(IndexOutOfRangeException)
				{
					// ClearATRbytes also empties and unlocks the ATR box, so the typed text is
					// saved first and put back for editing.
					string tmp = this.textBoxCardATR.Text;
					MessageBox.Show("Wrong ATR.\nPlease make sure it has the right length.\nThe entered text won't be parsed as an ATR.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					ClearATRbytes();
					textBoxCardATR.Text = tmp;
				}
			}
			else{
				MessageBox.Show("There is no ATR to parse.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Resets every ATR field. Setting CardATR to null makes the byte radio buttons show
		/// nothing until the next parse.
		/// </summary>
		private void ClearATRbytes()
		{
			CardATR					= null;
			this.textBoxCardATR.ReadOnly = false;
			this.textBoxCardATR.Text		= "";
			this.textBoxTS.Text 			= "";
			this.textBoxT0.Text 			= "";
			this.textBoxTA1.Text 		= "";
			this.textBoxTB1.Text 		= "";
			this.textBoxTC1.Text 		= "";
			this.textBoxTD1.Text 		= "";
			this.textBoxTA2.Text 		= "";
			this.textBoxTB2.Text 		= "";
			this.textBoxTC2.Text 		= "";
			this.textBoxTD2.Text 		= "";
			this.textBoxTA3.Text 		= "";
			this.textBoxTB3.Text 		= "";
			this.textBoxTC3.Text 		= "";
			this.textBoxTD3.Text 		= "";
			this.textBoxTA4.Text 		= "";
			this.textBoxTB4.Text 		= "";
			this.textBoxTC4.Text 		= "";
			this.textBoxTCK.Text			= "";
			this.textBoxHistoricalBytes.Text	= "";
			this.labelATRstatus.ForeColor = System.Drawing.Color.Black;
			this.labelATRstatus.Text = "Click on \"Parse\" to analyse the ATR.";
		}



		private void radioButtonATR_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton rb  = sender as RadioButton;
			// The radio button's text is used as the byte name passed to getByte.
			string bytename = rb.Text;
			if (rb.Checked && (CardATR!= null))
				this.textBoxByteInfo.Text = CardATR.getByte(bytename).Replace("\n","\r\n");

		}

		#endregion
		#endregion

		/// <summary>
		/// Opens a fixed web address with the system's default handler.
		/// </summary>
		private void pictureBoxLogo_Click(object sender, EventArgs e)
		{
			string url = "http://www.dalmevik.com/";
			Process.Start(url);
		}
		#endregion // EventHandlers
	}
}

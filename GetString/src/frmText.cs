using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace GetString
{
	/// <summary>
	/// Dialog for entering a message as a number array or displaying a number array as a string.
	/// </summary>
	public class frmText:System.Windows.Forms.Form
	{
		
		//declare controls
		private System.Windows.Forms.GroupBox dataEntryGroupBox;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.TextBox txtDisplay;
		private System.Windows.Forms.TextBox txtMessage;
		public int[] s = new int[0];
		public string displayText;
		
		//use this constructor if you want to specify a type of window
		public frmText(int x)
		{
			InitializeComponent(x);
		}
		
		//use this constructor if you just want the default Get String window
		public frmText()
		{
			InitializeComponent(0);
		}
		
		private void InitializeComponent(int window_type)
		{
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.SizeGripStyle = SizeGripStyle.Show;
			this.ControlBox = false;
			
			//initialize controls
			dataEntryGroupBox = new System.Windows.Forms.GroupBox();
			dataEntryGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataEntryGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			lblText = new System.Windows.Forms.Label();
			lblText.AutoSize = true;
			btnOK = new System.Windows.Forms.Button();
			this.AcceptButton = btnOK;
			btnOK.Height = 20;
			btnOK.Location = new System.Drawing.Point(this.Width/2-btnOK.Width/2,this.Bottom-60);
			btnOK.Anchor = AnchorStyles.Bottom;
			
			//setup controls based on window type that is passed in
			switch (window_type)
			{
				//use for displaying a number array as a string
				case 1:
					//set up window title
					this.Text = "Message:";
					
					txtDisplay = new System.Windows.Forms.TextBox();
					
					//set up lblText
					lblText.Text = "";
					
					lblText.Location = new System.Drawing.Point(0,0);
					
					//set up txtDisplay
					txtDisplay.Location = new System.Drawing.Point(0,lblText.Height);
					txtDisplay.Width = dataEntryGroupBox.Width;
					txtDisplay.Height = dataEntryGroupBox.Height/2;
					txtDisplay.AutoSize = true;
					txtDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
					txtDisplay.ReadOnly = true;
					txtDisplay.AcceptsTab = false;
					txtDisplay.AcceptsReturn = false;
					txtDisplay.Multiline = true;
					txtDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
					txtDisplay.CharacterCasing = CharacterCasing.Upper;
					
					//add controls to dataEntryGroupBox
					dataEntryGroupBox.Controls.Add(txtDisplay);
					
					btnOK.Text = "OK";
					btnOK.BackColor = Color.LightGray;
					btnOK.Click += new EventHandler(this.btnOK_Click_default);
					
					break;
					
				//use for inputing a message to be converted to a number array
				case 0:
					//default - use if no window type is passed
				
					//default window title
					this.Text = "Enter String";
				
					//set up lblText
					lblText.Text = "";
					
					lblText.Location = new System.Drawing.Point(0,0);
					
					//set up txtMessage
					txtMessage = new System.Windows.Forms.TextBox();
					
					txtMessage.AutoSize = true;
					txtMessage.AllowDrop = true;
					txtMessage.Multiline = true;
					txtMessage.WordWrap = true;
					txtMessage.AcceptsTab = false;
					txtMessage.AcceptsReturn = false;
					txtMessage.Location = new System.Drawing.Point(0,lblText.Height);
					txtMessage.Width = dataEntryGroupBox.Width;
					txtMessage.Height = dataEntryGroupBox.Height/2;
					txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
					txtMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
					txtMessage.CharacterCasing = CharacterCasing.Upper;
					txtMessage.TextChanged += new EventHandler(this.txtMessage_TextChanged);
					
					//add controls to data entry group box
					dataEntryGroupBox.Controls.Add(txtMessage);
					
					//set up btnOK
					btnOK.Text = "Submit";
					btnOK.BackColor = Color.LightGray;
					btnOK.Click += new EventHandler(this.btnOK_Click);
					
					break;
				default:
					btnOK.Text = "OK";
					btnOK.BackColor = Color.LightGray;
					btnOK.Click += new EventHandler(this.btnOK_Click_default);
					break;
			}
			
			dataEntryGroupBox.Controls.Add(lblText);
			
			//add controls to form
			
			this.Controls.Add(btnOK);
			this.Controls.Add(dataEntryGroupBox);
			
		}
		
		//convert txtMessage.Text to a byte array and get that byte array as an integer array
		protected void btnOK_Click(object sender, System.EventArgs e)
		{
			
			int length;
						
			ASCIIEncoding encoding = new ASCIIEncoding();
			
			// CharacterCasing.Upper means letters arrive as codes 65 to 90; ASCIIEncoding turns
			// any non-ASCII character into '?' (63).
			byte[] retrievedByte = encoding.GetBytes(this.txtMessage.Text);
			
			length = retrievedByte.GetLength(0);
			
			s = new int[length];
			
			// Each byte widens to one int, e.g. "HI" becomes {72, 73}.
			retrievedByte.CopyTo(s,0);
			
			this.Close();
		}
		
		//the close window button does nothing but close the window
		protected void btnOK_Click_default(object sender, System.EventArgs e)
		{
			
			this.Close();
		}
		
		protected void txtMessage_TextChanged(object sender, System.EventArgs e)
		{
			// Trim strips these characters only from the two ends of the text, so digits, symbols
			// or spaces between letters stay in the message.
			string removeChars = @"1234567890~`!@#$%^&*()_-+={}[]|\:;""'<>?,/ ";
			
			string stripChars = txtMessage.Text.Trim(removeChars.ToCharArray());
			
			// Assigning Text raises TextChanged again; the second pass finds nothing left to
			// strip, so the text settles.
			txtMessage.Text = stripChars;
			
			//move cursor back to end
			txtMessage.SelectionStart = txtMessage.Text.Length;
		}
		
		//asks the user to enter a string, populates x with the array of numbers from the string
		//and returns an integer corresponding to the array length
		public static int GetString(out int[] x)
		{
			//declare string dialog window
			frmText gs = new frmText();
			
			//get string from user
			gs.ShowDialog();
			
			//save array taken from string to x
			x = gs.s;
			
			//save length of the array of integers built from user inputted string
			int counter = gs.s.GetLength(0);
			
			// Only Submit fills s; closing the dialog otherwise leaves it empty.
			gs.Dispose();
			return counter;
		}
		
		//displayText takes an integer array, generates a string from it, which it places in a modal window
		public static void DisplayAsString(int[] x)
		{			
			int counter = 0;
			
			Byte[] asciiBytes = new Byte[1];
			
			frmText crt = new frmText(1);
			
			StringBuilder dispTxt = new StringBuilder();
						
			string dispStr = "";
			
			ASCIIEncoding encoding = new ASCIIEncoding();
			
			while(counter < x.GetLength(0))
			{
				//only display printable characters, if a value is not printable, stick in a placeholder
				if(x[counter] >= 32 && x[counter] <= 126)
				{
					// The 32 to 126 range check keeps Convert.ToByte from overflowing.
					asciiBytes[0] = Convert.ToByte(x[counter]);
					dispStr = encoding.GetString(asciiBytes,0,1);
					dispTxt.Append(dispStr);
				}
				else
				{
					// Codes outside the printable range show as their number in brackets, e.g. 10
					// becomes "[10]".
					dispTxt.Append("[");
					dispTxt.Append(x[counter]);
					dispTxt.Append("]");
				}
				counter++;
			}
			
			//set text and make modal
			crt.txtDisplay.Text = dispTxt.ToString();
			Console.Write("\n{0}\n \n",crt.txtDisplay.Text);
			
			crt.ShowDialog();
			crt.Dispose();
			
		}
	}
}

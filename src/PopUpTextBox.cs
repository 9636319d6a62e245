/*
 * A labelled text field that places itself inside a PopUpBox. The constructor uses the given box
 * or creates one, subscribes to its accept event and adds itself to it. When the box accepts, the
 * control raises its own OnAccept. Pressing Enter in the field asks the box to accept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static APIchecker.Util;

namespace APIchecker
{
    public partial class PopUpTextBox : UserControl
    {
    	public PopUpBox Box;

    	private System.ComponentModel.IContainer components;
    	private System.Windows.Forms.TextBox textBox;
    	private System.Windows.Forms.Label labelText;
    	
    	public string Label
    	{
    		get { return labelText.Text; }
    		set { labelText.Text = value; }
    	}
    	
    	public string Value
    	{
    		get { return textBox.Text; }
    		set { textBox.Text = value; }
    	}
    	
    	public event WindowCallbackFunction OnAccept;
    	
    	public PopUpTextBox(PopUpBox box)
    		: this(box, "", "")
    	{}
    	
        public PopUpTextBox(PopUpBox box, string label, string value)
        {
            InitializeComponent();
            // A missing box is replaced by a new PopUpBox, so Box is never null after
            // construction.
            if (box == null)
            {
            	box = new PopUpBox();
            }
			Box   = box;
            this.Label = label;
            this.Value = value;
            
            Box.OnAccept += this.PopUpBox_OnAccept;
            Box.AddControl(this, true);
        }

		/// <summary>
		/// Re-raises the box's accept as this control's OnAccept, with the control as sender and
		/// null arguments; nothing happens without subscribers.
		/// </summary>
		public void PopUpBox_OnAccept(object sender, EventArgs e)
		{
			if (this.OnAccept != null)
			{
				this.OnAccept(this, null);
			}
		}

		void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A carriage return from the Enter key calls ForceAccept on the hosting box instead of
			// being typed.
			if (e.KeyChar == '\r')
			{
				this.Box.ForceAccept();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textBox = new System.Windows.Forms.TextBox();
			this.labelText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Location = new System.Drawing.Point(129, 6);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(163, 20);
			this.textBox.TabIndex = 1;
			this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// labelText
			// 
			this.labelText.AutoSize = true;
			this.labelText.Location = new System.Drawing.Point(3, 9);
			this.labelText.Name = "labelText";
			this.labelText.Size = new System.Drawing.Size(31, 13);
			this.labelText.TabIndex = 2;
			this.labelText.Text = "Text:";
			// 
			// PopUpTextBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelText);
			this.Controls.Add(this.textBox);
			this.Name = "PopUpTextBox";
			this.Size = new System.Drawing.Size(345, 29);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

    }
}

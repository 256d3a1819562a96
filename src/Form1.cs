/*
 * Builds a vNote (.vnt) file from one line of text. The user types into the borderless TextBox1
 * inside Panel1. Each change is copied into the hidden T, whose TextChanged handler updates the
 * remaining-character label. Save asks for a path, and SaveNote then joins line breaks,
 * quoted-printable encodes T's UTF-8 bytes, and writes the hidden p1 header, the encoded body and
 * the hidden p2 trailer, assembled in the hidden HT. The wrapper properties attach each control's
 * event handlers when InitializeComponent assigns the control, so no handler can fire before
 * InitializeComponent has run.
 */
namespace SENOTECREATOR
{

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        private IContainer components;
        /// <summary>
        /// Each underscore field backs the same-named property below. Event handlers are attached
        /// by assigning the property; assigning the field directly would leave the control unwired.
        /// </summary>
        [AccessedThroughProperty("T")]
        private TextBox _T;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("tRem")]
        private Label _tRem;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        [AccessedThroughProperty("HT")]
        private TextBox _HT;
        [AccessedThroughProperty("SFD")]
        private SaveFileDialog _SFD;
        [AccessedThroughProperty("p1")]
        private TextBox _p1;
        [AccessedThroughProperty("p2")]
        private TextBox _p2;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        public Form1()
        {
            // Load is subscribed before InitializeComponent so Form1_Load can focus TextBox1 when
            // the form loads. Control events are wired separately, through the property setters,
            // during InitializeComponent.
            this.Load += new EventHandler(this.Form1_Load);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only the designer's components container is disposed here. The finally block
                // makes sure base.Dispose still runs if that call throws.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every control is assigned through its property, so setters such as TextBox1's attach
        /// handlers as a side effect. Layout stays suspended until all controls are configured.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.T = new TextBox();
            this.Label1 = new Label();
            this.tRem = new Label();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.Button3 = new Button();
            this.Button4 = new Button();
            this.HT = new TextBox();
            this.SFD = new SaveFileDialog();
            this.p1 = new TextBox();
            this.p2 = new TextBox();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Panel1 = new Panel();
            this.TextBox1 = new TextBox();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // T
            //
            this.T.Location = new Point(15, 292);
            this.T.MaxLength = 240;
            this.T.Name = "T";
            this.T.Size = new Size(367, 20);
            this.T.TabIndex = 0;
            this.T.Visible = false;
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(13, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(183, 16);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Sony Ericsson Note Creator";
            //
            // tRem
            //
            this.tRem.AutoSize = true;
            this.tRem.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tRem.ForeColor = SystemColors.ControlDarkDark;
            this.tRem.Location = new Point(14, 62);
            this.tRem.Name = "tRem";
            this.tRem.Size = new Size(122, 13);
            this.tRem.TabIndex = 2;
            this.tRem.Text = "Characters Left: 240/240";
            //
            // Button1
            //
            this.Button1.Location = new Point(14, 189);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(88, 22);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Save";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // Button2
            //
            this.Button2.Location = new Point(108, 189);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(88, 22);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Clear";
            this.Button2.UseVisualStyleBackColor = true;
            //
            // Button3
            //
            this.Button3.Location = new Point(202, 189);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(88, 22);
            this.Button3.TabIndex = 5;
            this.Button3.Text = "About";
            this.Button3.UseVisualStyleBackColor = true;
            //
            // Button4
            //
            this.Button4.Location = new Point(296, 189);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(88, 22);
            this.Button4.TabIndex = 6;
            this.Button4.Text = "Exit";
            this.Button4.UseVisualStyleBackColor = true;
            //
            // HT
            //
            this.HT.Location = new Point(392, 9);
            this.HT.Multiline = true;
            this.HT.Name = "HT";
            this.HT.Size = new Size(100, 20);
            this.HT.TabIndex = 7;
            this.HT.Visible = false;
            //
            // SFD
            //
            this.SFD.FileName = "NoteFile";
            this.SFD.Filter = "Sony Ericsson Note File | *.vnt";
            //
            // p1
            //
            this.p1.Location = new Point(215, 12);
            this.p1.Multiline = true;
            this.p1.Name = "p1";
            this.p1.Size = new Size(100, 20);
            this.p1.TabIndex = 8;
            this.p1.Text = "BEGIN: VNOTE\r\nVERSION:1.1\r\nBODY;CHARSET=UTF-8;ENCODING=QUOTED-PRINTABLE:";
            this.p1.Visible = false;
            //
            // p2
            //
            this.p2.Location = new Point(215, 28);
            this.p2.Multiline = true;
            this.p2.Name = "p2";
            this.p2.Size = new Size(100, 20);
            this.p2.TabIndex = 9;
            this.p2.Text = "DCREATED;CHARSET=UTF-8;ENCODING=QUOTED-PRINTABLE:20121120T222010Z\r\nLAST-MODIFIED;ENCODING=QUOTED-PRINTABLE:20121120T222010Z\r\nCLASS:PUBLIC\r\nX-IRMC-LUID:000000010019\r\nEnd: VNOTE";
            this.p2.Visible = false;
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = SystemColors.MenuHighlight;
            this.Label2.Location = new Point(14, 47);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(359, 14);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Remember: New lines not allowed in notes. Your new lines will be joined.";
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = SystemColors.ControlDarkDark;
            this.Label3.Location = new Point(-6, 28);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(457, 13);
            this.Label3.TabIndex = 12;
            this.Label3.Text = "___________________________________________________________________________";
            //
            // Panel1
            //
            this.Panel1.BackColor = Color.White;
            this.Panel1.BorderStyle = BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.TextBox1);
            this.Panel1.Location = new Point(14, 83);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(377, 100);
            this.Panel1.TabIndex = 13;
            //
            // TextBox1
            //
            this.TextBox1.BorderStyle = BorderStyle.None;
            this.TextBox1.Location = new Point(4, 3);
            this.TextBox1.MaxLength = 240;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(370, 13);
            this.TextBox1.TabIndex = 11;
            //
            // Form1
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(403, 226);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.HT);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.tRem);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.T);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sony Ericsson Note Creator - CyveLin Inc.";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual TextBox T
        {
            get { return this._T; }
            // Synchronized locks on this form during the swap. A new delegate for the same method
            // and instance compares equal to the one attached earlier, so -= removes the old
            // subscription. The old control is detached before the new one is attached, so a
            // replaced control stops calling T_TextChanged.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.T_TextChanged);
                if (this._T != null)
                {
                    this._T.TextChanged -= handler;
                }
                this._T = value;
                if (this._T != null)
                {
                    this._T.TextChanged += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            get { return this._Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }

        internal virtual Label tRem
        {
            get { return this._tRem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._tRem = value; }
        }

        internal virtual Button Button1
        {
            get { return this._Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual Button Button2
        {
            get { return this._Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        internal virtual Button Button3
        {
            get { return this._Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button3_Click);
                if (this._Button3 != null)
                {
                    this._Button3.Click -= handler;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += handler;
                }
            }
        }

        internal virtual Button Button4
        {
            get { return this._Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button4_Click);
                if (this._Button4 != null)
                {
                    this._Button4.Click -= handler;
                }
                this._Button4 = value;
                if (this._Button4 != null)
                {
                    this._Button4.Click += handler;
                }
            }
        }

        internal virtual TextBox HT
        {
            get { return this._HT; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._HT = value; }
        }

        internal virtual SaveFileDialog SFD
        {
            get { return this._SFD; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._SFD = value; }
        }

        internal virtual TextBox p1
        {
            get { return this._p1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._p1 = value; }
        }

        internal virtual TextBox p2
        {
            get { return this._p2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._p2 = value; }
        }

        internal virtual Label Label2
        {
            get { return this._Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }

        internal virtual Label Label3
        {
            get { return this._Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label3 = value; }
        }

        internal virtual Panel Panel1
        {
            get { return this._Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // All three Panel1 handlers move together from the old panel to the new one, in
                // the same detach-then-attach order as the other setters.
                PaintEventHandler paintHandler = new PaintEventHandler(this.Panel1_Paint);
                MouseEventHandler mouseMoveHandler = new MouseEventHandler(this.Panel1_MouseMove);
                EventHandler clickHandler = new EventHandler(this.Panel1_Click);
                if (this._Panel1 != null)
                {
                    this._Panel1.Paint -= paintHandler;
                    this._Panel1.MouseMove -= mouseMoveHandler;
                    this._Panel1.Click -= clickHandler;
                }
                this._Panel1 = value;
                if (this._Panel1 != null)
                {
                    this._Panel1.Paint += paintHandler;
                    this._Panel1.MouseMove += mouseMoveHandler;
                    this._Panel1.Click += clickHandler;
                }
            }
        }

        internal virtual TextBox TextBox1
        {
            get { return this._TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Only TextBox1_TextChanged_1 is attached here, so that is the handler that
                // mirrors typing into T.
                EventHandler handler = new EventHandler(this.TextBox1_TextChanged_1);
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged -= handler;
                }
                this._TextBox1 = value;
                if (this._TextBox1 != null)
                {
                    this._TextBox1.TextChanged += handler;
                }
            }
        }

        private void T_TextChanged(object sender, System.EventArgs e)
        {
            // The remaining count is T.MaxLength minus T.TextLength. For example, 10 typed
            // characters give 240 - 10 = 230, shown as "Characters Left: 230 / 240". The first
            // change replaces the designer's initial "240/240" text with this format.
            this.tRem.Text = "Characters Left: " + Conversions.ToString(this.T.MaxLength - this.T.TextLength) + " / 240";
        }
        /// <summary>
        /// Asks where to save the note; Cancel writes nothing.
        /// </summary>
        private void Button1_Click(object sender, System.EventArgs e)
        {
            if (this.SFD.ShowDialog() == DialogResult.OK)
            {
                this.SaveNote(this.SFD.FileName);
            }
        }
        /// <summary>
        /// Joins the note's line breaks into spaces, encodes its UTF-8 bytes as quoted-printable,
        /// as p1's BODY header declares, and writes p1, the body and p2 to the file through HT.
        /// </summary>
        internal void SaveNote(string fileName)
        {
            // CRLF is replaced first so a Windows line break becomes one space rather than two.
            // Any lone CR or LF left is then replaced too, so the body never contains a line
            // break. Example: "a\r\nb\nc" becomes "a b c".
            string note = this.T.Text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
            StringBuilder body = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(note))
            {
                // Printable ASCII from 0x20 to 0x7E is kept as is, except '=', which is the escape
                // character itself. Every other byte, including multi-byte UTF-8 parts and tabs,
                // becomes '=' plus two uppercase hex digits. Example: "é=1" gives bytes C3 A9 3D
                // 31 and the body "=C3=A9=3D1".
                if (b >= ' ' && b <= '~' && b != '=')
                {
                    body.Append((char)b);
                }
                else
                {
                    body.Append("=" + b.ToString("X2"));
                }
            }
            // The body follows p1's trailing colon on the same line and ends with CRLF before p2.
            // HT only holds the assembled text, and its Text is what gets written. No handler here
            // changes p2, so each saved file ends with the same trailer.
            this.HT.Text = this.p1.Text + body.ToString() + "\r\n" + this.p2.Text;
            // UTF8Encoding(false) writes no byte order mark, so the file starts directly with p1's
            // text. An existing file at the chosen path is overwritten.
            File.WriteAllText(fileName, this.HT.Text, new UTF8Encoding(false));
        }
        private void Button2_Click(object sender, System.EventArgs e)
        {
            // Clearing T resets the counter to 240 through T_TextChanged. Clearing TextBox1
            // afterwards fires its mirror handler, which copies the now-empty text into T again.
            this.T.Clear();
            this.HT.Clear();
            this.TextBox1.Clear();
        }
        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
            this.T.Text = this.TextBox1.Text;
        }
        private void Button3_Click(object sender, System.EventArgs e)
        {
            // Shows the project's default instance of the ABT form without blocking this one.
            My.MyProject.Forms.ABT.Show();
        }
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Button4_Click(object sender, System.EventArgs e)
        {
            // Only a Yes answer ends the application, and the note is not saved first. A No answer
            // leaves the form open and unchanged.
            if (Interaction.MsgBox("Are you sure want to exit? Your unsaved data will be lost...", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.YesNo, "Exit") == MsgBoxResult.Yes)
            {
                ProjectData.EndApp();
            }
        }
        private void Panel1_Click(object sender, System.EventArgs e)
        {
            // Clicking anywhere in the panel outside the borderless TextBox1 moves focus into it,
            // so the panel behaves like one text field.
            TextBox1.Focus();
        }
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Gives the input box focus at startup so typing goes straight into it.
            TextBox1.Focus();
        }
        private void Panel1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving the mouse over the panel also takes focus, so hovering is enough to start
            // typing into TextBox1.
            TextBox1.Focus();
        }
        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }
        private void TextBox1_TextChanged_1(object sender, System.EventArgs e)
        {
            // Copies the typed text into T. T's own handler then refreshes the character counter,
            // so the counter follows TextBox1.
            this.T.Text = this.TextBox1.Text;
        }
    }
}

/*
 * Shows a small fixed-size About window, centred on screen, with two text labels and no maximize
 * box. The constructor builds the labels and the layout through InitializeComponent, and Dispose
 * releases the components container before the base form cleans up.
 */
namespace SENOTECREATOR
{

    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public partial class ABT : Form
    {
        private IContainer components;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        public ABT()
        {
            // The labels exist only after this call, so the form must not be shown or read before
            // it.
            this.InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container is released only on an explicit Dispose, not from the finalizer.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Base disposal runs even if disposing the container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(13, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(183, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Sony Ericsson Note Creator";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(14, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(71, 13);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "CyveLin Inc.";
            //
            // ABT
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 70);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ABT";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Label Label1
        {
            get { return this._Label1; }
            // The setter locks on this instance while it swaps the label.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return this._Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }
    }
}

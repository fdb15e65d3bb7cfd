namespace ModdingStudio.tools
{
    partial class SDK
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.suchenTextBox = new System.Windows.Forms.TextBox();
            this.suchenButton = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.kategorieColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.beschreibungColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // suchenTextBox
            // 
            this.suchenTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.suchenTextBox.Location = new System.Drawing.Point(3, 4);
            this.suchenTextBox.Name = "suchenTextBox";
            this.suchenTextBox.Size = new System.Drawing.Size(331, 20);
            this.suchenTextBox.TabIndex = 0;
            this.suchenTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.suchenTextBox_KeyDown);
            // 
            // suchenButton
            // 
            this.suchenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.suchenButton.Location = new System.Drawing.Point(340, 2);
            this.suchenButton.Name = "suchenButton";
            this.suchenButton.Size = new System.Drawing.Size(75, 23);
            this.suchenButton.TabIndex = 1;
            this.suchenButton.Text = "Suchen";
            this.suchenButton.UseVisualStyleBackColor = true;
            this.suchenButton.Click += new System.EventHandler(this.suchenButton_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumnHeader,
            this.kategorieColumnHeader,
            this.beschreibungColumnHeader});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(3, 30);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(412, 246);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // nameColumnHeader
            // 
            this.nameColumnHeader.Text = "Name";
            this.nameColumnHeader.Width = 100;
            // 
            // kategorieColumnHeader
            // 
            this.kategorieColumnHeader.Text = "Kategorie";
            this.kategorieColumnHeader.Width = 80;
            // 
            // beschreibungColumnHeader
            // 
            this.beschreibungColumnHeader.Text = "Beschreibung";
            this.beschreibungColumnHeader.Width = 220;
            // 
            // SDK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 279);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.suchenButton);
            this.Controls.Add(this.suchenTextBox);
            this.Name = "SDK";
            this.ShowInTaskbar = false;
            this.TabText = "SDK";
            this.Text = "SDK";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SDK_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox suchenTextBox;
        private System.Windows.Forms.Button suchenButton;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader nameColumnHeader;
        private System.Windows.Forms.ColumnHeader kategorieColumnHeader;
        private System.Windows.Forms.ColumnHeader beschreibungColumnHeader;
    }
}

namespace ModdingStudio.tools
{
    partial class Explorer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Explorer));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.öffnenAusführenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateipfadKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenAusführenToolStripMenuItem,
            this.dateipfadKopierenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aktualisierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(175, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // öffnenAusführenToolStripMenuItem
            // 
            this.öffnenAusführenToolStripMenuItem.Name = "öffnenAusführenToolStripMenuItem";
            this.öffnenAusführenToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.öffnenAusführenToolStripMenuItem.Text = "Öffnen/Ausführen";
            this.öffnenAusführenToolStripMenuItem.Click += new System.EventHandler(this.öffnenAusführenToolStripMenuItem_Click);
            // 
            // dateipfadKopierenToolStripMenuItem
            // 
            this.dateipfadKopierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dateipfadKopierenToolStripMenuItem.Image")));
            this.dateipfadKopierenToolStripMenuItem.Name = "dateipfadKopierenToolStripMenuItem";
            this.dateipfadKopierenToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.dateipfadKopierenToolStripMenuItem.Text = "Dateipfad kopieren";
            this.dateipfadKopierenToolStripMenuItem.Click += new System.EventHandler(this.dateipfadKopierenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aktualisierenToolStripMenuItem.Image")));
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "page_white.png");
            this.imageList1.Images.SetKeyName(1, "folder.png");
            this.imageList1.Images.SetKeyName(2, "drive.png");
            this.imageList1.Images.SetKeyName(3, "drive_cd.png");
            this.imageList1.Images.SetKeyName(4, "drive_disk.png");
            this.imageList1.Images.SetKeyName(5, "drive_error.png");
            this.imageList1.Images.SetKeyName(6, "drive_network.png");
            this.imageList1.Images.SetKeyName(7, "em4.png");
            this.imageList1.Images.SetKeyName(8, "application.png");
            this.imageList1.Images.SetKeyName(9, "FileIcons.XmlIcon.png");
            this.imageList1.Images.SetKeyName(10, "page_white_acrobat.png");
            this.imageList1.Images.SetKeyName(11, "page_white_cplusplus.png");
            this.imageList1.Images.SetKeyName(12, "page_white_csharp.png");
            this.imageList1.Images.SetKeyName(13, "page_white_excel.png");
            this.imageList1.Images.SetKeyName(14, "page_white_powerpoint.png");
            this.imageList1.Images.SetKeyName(15, "page_white_word.png");
            this.imageList1.Images.SetKeyName(16, "page_white_text.png");
            this.imageList1.Images.SetKeyName(17, "WAV-icon.png");
            this.imageList1.Images.SetKeyName(18, "ms_file16x16.png");
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(218, 344);
            this.treeView1.TabIndex = 1;
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDoubleClick);
            // 
            // Explorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(218, 344);
            this.Controls.Add(this.treeView1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft)
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop)
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Explorer";
            this.ShowInTaskbar = false;
            this.TabText = "Explorer";
            this.Text = "Explorer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Explorer_FormClosed);
            this.Load += new System.EventHandler(this.Explorer_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripMenuItem öffnenAusführenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateipfadKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}

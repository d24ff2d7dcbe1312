using System; 
using System.Windows;
using System.Drawing;
using Microsoft.CSharp;
using System.IO;

namespace CyvoTor 
{
	public class frmUnwantedFiles : System.Windows.Forms.Form
	{
		 private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

		private CustomPanel cmdScanNow;
        private System.Windows.Forms.ComboBox cmbSearchLocation;
        private string sSearchLocationSelected = "";

		public frmUnwantedFiles()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			folderBrowserDialog1.ShowNewFolderButton = false;
			folderBrowserDialog1.Description = "Select the Location to Scan.";
			InitializeSearchLocations(ref cmbSearchLocation);
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnwantedFiles));
			this.cmdScanNow = new CustomPanel();
			this.cmbSearchLocation = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			this.cmdScanNow.BorderColor = System.Drawing.Color.Black;
			this.cmdScanNow.ClickEndColor = System.Drawing.Color.LightSteelBlue;
			this.cmdScanNow.ClickStartColor = System.Drawing.Color.LightSteelBlue;
			this.cmdScanNow.DescriptionColor = System.Drawing.Color.Black;
			this.cmdScanNow.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cmdScanNow.DescriptionLocation = new System.Drawing.Point(60, 20);
			this.cmdScanNow.DescriptionPlacement = CustomPanel.Placement.Location;
			this.cmdScanNow.DescriptionText = "Note that this scan may take several minutes depending on the size of your hard d" + "rive.";
			this.cmdScanNow.GradientEndColor = System.Drawing.Color.LightGray;
			this.cmdScanNow.GradientStartColor = System.Drawing.Color.White;
			this.cmdScanNow.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
			this.cmdScanNow.HighlightStartColor = System.Drawing.Color.White;
			this.cmdScanNow.Image = (System.Drawing.Image)(resources.GetObject("cmdScanNow.Image"));
			this.cmdScanNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdScanNow.Location = new System.Drawing.Point(46, 199);
			this.cmdScanNow.Name = "cmdScanNow";
			this.cmdScanNow.Size = new System.Drawing.Size(276, 75);
			this.cmdScanNow.TabIndex = 0;
			this.cmdScanNow.TitleColor = System.Drawing.Color.Black;
			this.cmdScanNow.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.cmdScanNow.TitleLocation = new System.Drawing.Point(60, 2);
			this.cmdScanNow.TitlePlacement = CustomPanel.Placement.Location;
			this.cmdScanNow.TitleText = "Scan now";
			this.cmdScanNow.Click += new System.EventHandler(this.cmdScanNow_Click);
			// 
			// cmbSearchLocation
			// 
			this.cmbSearchLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSearchLocation.FormattingEnabled = true;
			this.cmbSearchLocation.Location = new System.Drawing.Point(39, 56);
			this.cmbSearchLocation.Name = "cmbSearchLocation";
			this.cmbSearchLocation.Size = new System.Drawing.Size(314, 21);
			this.cmbSearchLocation.TabIndex = 1;
			this.cmbSearchLocation.SelectedIndexChanged += new System.EventHandler(this.cmbSearchLocation_SelectedIndexChanged);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(741, 499);
			this.Controls.Add(this.cmbSearchLocation);
			this.Controls.Add(this.cmdScanNow);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmUnwantedFiles";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmUnwantedFiles";
			this.Load += new System.EventHandler(this.frmUnwantedFiles_Load);
			this.ResumeLayout(false);
		}

		private void frmUnwantedFiles_Load(object sender, System.EventArgs e)
		{
		}

		private void cmdScanNow_Click(object sender, System.EventArgs e)
		{
			ComboPath theItem = (ComboPath)cmbSearchLocation.SelectedItem;
			if (theItem == null || theItem.path == "Choose Location to Scan...")
			{
				cmdScanNow.DescriptionText = "Select the Location to Scan.";
				return;
			}

			System.Collections.ArrayList oList = new System.Collections.ArrayList();
			if (theItem.path == "All Local Hard Drives")
			{
				foreach (DriveInfo aDrive in DriveInfo.GetDrives())
				{
					if (aDrive.DriveType == DriveType.Fixed)
					{
						ReadUnwantedFiles(ref oList, aDrive.Name);
					}
				}
			}
			else
			{
				ReadUnwantedFiles(ref oList, theItem.path);
			}

			long lSize = 0;
			foreach (string sFile in oList)
			{
				lSize += new FileInfo(sFile).Length;
			}
			cmdScanNow.DescriptionText = "Unwanted Files: " + oList.Count.ToString("#,##0") + ", Size: " + frmDriveCleaner.StrFormatByteSize(lSize);
		}

		/// <summary>
		/// Adds the temporary files (*.tmp) in sPath and every folder under it. A folder that can't
		/// be read is passed over, and a link to a folder is not entered.
		/// </summary>
		private void ReadUnwantedFiles(ref System.Collections.ArrayList aFiles, string sPath)
		{
			try
			{
				aFiles.AddRange(Directory.GetFiles(sPath, "*.tmp"));
				foreach (string sFolder in Directory.GetDirectories(sPath))
				{
					if ((File.GetAttributes(sFolder) & FileAttributes.ReparsePoint) == 0)
					{
						ReadUnwantedFiles(ref aFiles, sFolder);
					}
				}
			}
			catch
			{
			}
		}

        private void cmbSearchLocation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (((ComboPath)cmbSearchLocation.SelectedItem).path == "Choose Location to Scan...")
            {
                try
                {
                    folderBrowserDialog1.SelectedPath = sSearchLocationSelected;
                }
                catch
                {
                }

                System.Windows.Forms.DialogResult result = folderBrowserDialog1.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    bool bExists = false;
                    foreach (ComboPath theItem in cmbSearchLocation.Items)
                    {
                        if (theItem.path == folderBrowserDialog1.SelectedPath)
                        {
                            bExists = true;
                            cmbSearchLocation.SelectedItem = theItem;
                            break;
                        }
                    }
                    if (bExists == false)
                    {
                        ComboPath theNewItem = new ComboPath(folderBrowserDialog1.SelectedPath, folderBrowserDialog1.SelectedPath);
                        cmbSearchLocation.Items.Add(theNewItem);
                        cmbSearchLocation.SelectedItem = theNewItem;
                    }

                    sSearchLocationSelected = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        public void InitializeSearchLocations(ref System.Windows.Forms.ComboBox theBox)
        {
            ComboPath path1;
            theBox.ValueMember = "path";
            theBox.DisplayMember = "name";
            string sLocalHardDrives = "Local Hard Drives ";
            DriveInfo[] arrDrives = DriveInfo.GetDrives();

            foreach (DriveInfo aDrive in arrDrives)
            {
                if (aDrive.DriveType == DriveType.Fixed)
                {
                    path1 = new ComboPath("Local Hard Drive (" + aDrive.Name.Substring(0,aDrive.Name.LastIndexOf(Path.DirectorySeparatorChar)) + ")", aDrive.Name);
                    theBox.Items.Add(path1);
                    sLocalHardDrives = sLocalHardDrives + "(" + aDrive.Name.Substring(0, aDrive.Name.LastIndexOf(Path.DirectorySeparatorChar)) + ") and ";
                }
            }

            sLocalHardDrives = sLocalHardDrives.Substring(0, sLocalHardDrives.LastIndexOf(" and "));
            path1 = new ComboPath(sLocalHardDrives, "All Local Hard Drives");
            theBox.Items.Add(path1);
            path1 = new ComboPath("Choose Location to Scan...", "Choose Location to Scan...");
            theBox.Items.Add(path1);
        }
	}
}

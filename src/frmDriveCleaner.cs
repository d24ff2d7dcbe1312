/*
 * Scans the Internet cache folder and reports how many files it holds, their total length and the
 * space they take when rounded up to whole clusters. The Scan button's handler collects paths
 * recursively with ReadFiles, then walks the list, advancing the progress bar once per path. It
 * asks MoreFileInfo for the cluster size only once, then writes the totals to the labels through
 * the Shlwapi formatting wrapper. Nothing is scanned unless the temporary-internet-files box is
 * checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;


namespace CyvoTor
{
    public class frmDriveCleaner : System.Windows.Forms.Form
    {

        #region Contructor and Destructors

        /// <summary>
        /// Shlwapi writes a readable size such as "1.50 KB" into buffer, which holds bufferSize
        /// characters; the managed overload below always passes 20.
        /// </summary>
        [DllImport("Shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern long StrFormatByteSize(
          long fileSize
          , [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer
          , int bufferSize);

        private CustomPanel panelTempInternetFiles;
        private Label label1;
        private Label lblTIFTotalFiles;
        private Label lblTIFLastScanned;
        private CustomPanel customPanel1;
        private Label label8;
        private CheckBox chkTemporaryInternetFiles;
        private CheckBox chkOtherFiles;
        private Label label9;
        private Label label10;
        private Button cmdScan;
        private CustomPanel customPanel3;
        private Label lblOFLastScanned;
        private Label label22;
        private Label label27;
        private Label label4;
        private Label label19;
        private CustomPanel customPanel2;
        private CustomPanel customPanel4;
        private Label lblTIFSize;
        private CustomPanel customPanel5;
        private Label lblOFSizeOnDisk;
        private CustomPanel customPanel6;
        private Label lblOFTotalFiles;
        private Label label6;
        private Button cmdOFDeleteFiles;
        private Button cmdOFViewFiles;
        private Button cmdTIFDeleteFiles;
        private Button cmdTIFViewFiles;
        private CustomPanel customPanel7;
        private Label lblTIFSizeOnDisk;
        private CustomPanel customPanel8;
        private Label label2;
        private ProgressBar progressBar1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        public frmDriveCleaner()
        {
            InitializeComponent();
        }
        #endregion


        #region " Event Handlers "

        /// <summary>
        /// The file count uses the whole list, so paths that vanish before they are measured still
        /// count as files but add no bytes.
        /// </summary>
        private void cmdScan_Click(object sender, EventArgs e)
        {
            if (chkTemporaryInternetFiles.Checked)
            {
                System.Collections.ArrayList oList = new System.Collections.ArrayList();
                ReadFiles(ref oList, System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));

                long oAppLength = 0;
                long lBytesOnDiskTotal = 0;
                // Read once from the drive of the first existing file and reused for every later
                // file, since all paths come from one cache folder.
                long AllocationBlockSize = 0;
                System.IO.FileInfo fFileInfo;




                progressBar1.Minimum = 0;
                // Maximum equals the path count and each path adds one, so Value never exceeds
                // Maximum.
                progressBar1.Maximum = oList.Count;
                progressBar1.Value = 0;

                foreach (string FileName in oList)
                {
                    this.progressBar1.Value += 1;

                    fFileInfo = new System.IO.FileInfo(FileName);
                    // A file removed since the listing adds nothing.
                    if (!fFileInfo.Exists)
                    {
                        continue;
                    }
                    oAppLength += fFileInfo.Length;

                    if (AllocationBlockSize == 0)
                    {
                        // The text before the first backslash is the drive, e.g. "C:\Cache\a.txt"
                        // gives "C:".
                        AllocationBlockSize = MoreFileInfo.GetClusterSize(FileName.Substring(0, FileName.IndexOf("\\")));

                    }
                    try
                    {
                        // Rounds up to whole clusters: 5000 bytes with 4096-byte clusters gives
                        // (5000+4095)/4096 = 2, so 8192; an empty file adds 0. If the cluster size
                        // is 0, the division throws, that file adds nothing, and the size is
                        // requested again for the next file.
                        lBytesOnDiskTotal += ((fFileInfo.Length + AllocationBlockSize - 1) / AllocationBlockSize) * AllocationBlockSize;
                    }
                    catch
                    {
                    }

                }

                // "#,##0" groups digits, e.g. 12345 shows as "12,345" with the current culture's
                // separator.
                this.lblTIFTotalFiles.Text = "Total Files: " + oList.Count.ToString("#,##0");
                this.lblTIFSize.Text = "Size: " + StrFormatByteSize(oAppLength);
                this.lblTIFSizeOnDisk.Text = "Size on disk: " + StrFormatByteSize(lBytesOnDiskTotal);
            }

        }
        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDriveCleaner));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.customPanel3 = new CustomPanel();
            this.cmdOFDeleteFiles = new System.Windows.Forms.Button();
            this.cmdOFViewFiles = new System.Windows.Forms.Button();
            this.customPanel8 = new CustomPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.customPanel5 = new CustomPanel();
            this.lblOFSizeOnDisk = new System.Windows.Forms.Label();
            this.customPanel6 = new CustomPanel();
            this.lblOFTotalFiles = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOFLastScanned = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.customPanel1 = new CustomPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdScan = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.chkOtherFiles = new System.Windows.Forms.CheckBox();
            this.chkTemporaryInternetFiles = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panelTempInternetFiles = new CustomPanel();
            this.cmdTIFDeleteFiles = new System.Windows.Forms.Button();
            this.cmdTIFViewFiles = new System.Windows.Forms.Button();
            this.customPanel7 = new CustomPanel();
            this.lblTIFSizeOnDisk = new System.Windows.Forms.Label();
            this.customPanel4 = new CustomPanel();
            this.lblTIFSize = new System.Windows.Forms.Label();
            this.customPanel2 = new CustomPanel();
            this.lblTIFTotalFiles = new System.Windows.Forms.Label();
            this.lblTIFLastScanned = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.customPanel3.SuspendLayout();
            this.customPanel8.SuspendLayout();
            this.customPanel5.SuspendLayout();
            this.customPanel6.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.panelTempInternetFiles.SuspendLayout();
            this.customPanel7.SuspendLayout();
            this.customPanel4.SuspendLayout();
            this.customPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.OliveDrab;
            this.progressBar1.ForeColor = System.Drawing.Color.OliveDrab;
            this.progressBar1.Location = new System.Drawing.Point(12, 376);
            this.progressBar1.MarqueeAnimationSpeed = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(738, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 10;
            // 
            // customPanel3
            // 
            this.customPanel3.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel3.BorderWidth = 2;
            this.customPanel3.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel3.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel3.Controls.Add(this.cmdOFDeleteFiles);
            this.customPanel3.Controls.Add(this.cmdOFViewFiles);
            this.customPanel3.Controls.Add(this.customPanel8);
            this.customPanel3.Controls.Add(this.customPanel5);
            this.customPanel3.Controls.Add(this.customPanel6);
            this.customPanel3.Controls.Add(this.label4);
            this.customPanel3.Controls.Add(this.lblOFLastScanned);
            this.customPanel3.Controls.Add(this.label22);
            this.customPanel3.Controls.Add(this.label27);
            this.customPanel3.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel3.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel3.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel3.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel3.GradientEndColor = System.Drawing.Color.OliveDrab;
            this.customPanel3.GradientStartColor = System.Drawing.Color.AliceBlue;
            this.customPanel3.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel3.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel3.Image = null;
            this.customPanel3.Location = new System.Drawing.Point(398, 99);
            this.customPanel3.Name = "customPanel3";
            this.customPanel3.RoundCornerRadius = 50;
            this.customPanel3.ShadowOffSet = 10;
            this.customPanel3.Size = new System.Drawing.Size(362, 262);
            this.customPanel3.TabIndex = 9;
            this.customPanel3.TitleColor = System.Drawing.Color.Black;
            this.customPanel3.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel3.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel3.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // cmdOFDeleteFiles
            // 
            this.cmdOFDeleteFiles.BackColor = System.Drawing.Color.Transparent;
            this.cmdOFDeleteFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdOFDeleteFiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOFDeleteFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOFDeleteFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOFDeleteFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOFDeleteFiles.Location = new System.Drawing.Point(254, 209);
            this.cmdOFDeleteFiles.Name = "cmdOFDeleteFiles";
            this.cmdOFDeleteFiles.Size = new System.Drawing.Size(88, 22);
            this.cmdOFDeleteFiles.TabIndex = 17;
            this.cmdOFDeleteFiles.Text = "Delete Files";
            this.cmdOFDeleteFiles.UseVisualStyleBackColor = false;
            // 
            // cmdOFViewFiles
            // 
            this.cmdOFViewFiles.BackColor = System.Drawing.Color.Transparent;
            this.cmdOFViewFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdOFViewFiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOFViewFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOFViewFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdOFViewFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOFViewFiles.Location = new System.Drawing.Point(156, 209);
            this.cmdOFViewFiles.Name = "cmdOFViewFiles";
            this.cmdOFViewFiles.Size = new System.Drawing.Size(88, 22);
            this.cmdOFViewFiles.TabIndex = 16;
            this.cmdOFViewFiles.Text = "View Files";
            this.cmdOFViewFiles.UseVisualStyleBackColor = false;
            // 
            // customPanel8
            // 
            this.customPanel8.BackColor = System.Drawing.Color.Transparent;
            this.customPanel8.BorderColor = System.Drawing.Color.Gray;
            this.customPanel8.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel8.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel8.Controls.Add(this.label2);
            this.customPanel8.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel8.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel8.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel8.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel8.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel8.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel8.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel8.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel8.Image = null;
            this.customPanel8.Location = new System.Drawing.Point(9, 118);
            this.customPanel8.Name = "customPanel8";
            this.customPanel8.ShadowOffSet = 4;
            this.customPanel8.Size = new System.Drawing.Size(333, 25);
            this.customPanel8.TabIndex = 15;
            this.customPanel8.TitleColor = System.Drawing.Color.Black;
            this.customPanel8.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel8.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel8.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.GhostWhite;
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(327, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Size: 0 MB";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customPanel5
            // 
            this.customPanel5.BackColor = System.Drawing.Color.Transparent;
            this.customPanel5.BorderColor = System.Drawing.Color.Gray;
            this.customPanel5.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel5.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel5.Controls.Add(this.lblOFSizeOnDisk);
            this.customPanel5.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel5.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel5.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel5.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel5.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel5.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel5.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel5.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel5.Image = null;
            this.customPanel5.Location = new System.Drawing.Point(9, 149);
            this.customPanel5.Name = "customPanel5";
            this.customPanel5.ShadowOffSet = 4;
            this.customPanel5.Size = new System.Drawing.Size(333, 25);
            this.customPanel5.TabIndex = 14;
            this.customPanel5.TitleColor = System.Drawing.Color.Black;
            this.customPanel5.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel5.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel5.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // lblOFSizeOnDisk
            // 
            this.lblOFSizeOnDisk.BackColor = System.Drawing.Color.Transparent;
            this.lblOFSizeOnDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFSizeOnDisk.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblOFSizeOnDisk.Location = new System.Drawing.Point(3, 2);
            this.lblOFSizeOnDisk.Name = "lblOFSizeOnDisk";
            this.lblOFSizeOnDisk.Size = new System.Drawing.Size(327, 13);
            this.lblOFSizeOnDisk.TabIndex = 2;
            this.lblOFSizeOnDisk.Text = "Size on disk: 0 MB";
            this.lblOFSizeOnDisk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customPanel6
            // 
            this.customPanel6.BackColor = System.Drawing.Color.Transparent;
            this.customPanel6.BorderColor = System.Drawing.Color.Gray;
            this.customPanel6.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel6.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel6.Controls.Add(this.lblOFTotalFiles);
            this.customPanel6.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel6.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel6.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel6.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel6.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel6.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel6.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel6.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel6.Image = null;
            this.customPanel6.Location = new System.Drawing.Point(9, 87);
            this.customPanel6.Name = "customPanel6";
            this.customPanel6.ShadowOffSet = 4;
            this.customPanel6.Size = new System.Drawing.Size(333, 25);
            this.customPanel6.TabIndex = 13;
            this.customPanel6.TitleColor = System.Drawing.Color.Black;
            this.customPanel6.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel6.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel6.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // lblOFTotalFiles
            // 
            this.lblOFTotalFiles.BackColor = System.Drawing.Color.Transparent;
            this.lblOFTotalFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFTotalFiles.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblOFTotalFiles.Location = new System.Drawing.Point(3, 3);
            this.lblOFTotalFiles.Name = "lblOFTotalFiles";
            this.lblOFTotalFiles.Size = new System.Drawing.Size(327, 13);
            this.lblOFTotalFiles.TabIndex = 2;
            this.lblOFTotalFiles.Text = "Total Files - 0";
            this.lblOFTotalFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(79, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(260, 56);
            this.label4.TabIndex = 8;
            this.label4.Text = "Last Scanned : January 1st, 2008 at 12:00:00 AM";
            // 
            // lblOFLastScanned
            // 
            this.lblOFLastScanned.BackColor = System.Drawing.Color.Transparent;
            this.lblOFLastScanned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOFLastScanned.ForeColor = System.Drawing.Color.Black;
            this.lblOFLastScanned.Location = new System.Drawing.Point(6, 177);
            this.lblOFLastScanned.Name = "lblOFLastScanned";
            this.lblOFLastScanned.Size = new System.Drawing.Size(336, 17);
            this.lblOFLastScanned.TabIndex = 7;
            this.lblOFLastScanned.Text = "Last Scanned : January 1st, 2008 at 12:00:00 AM";
            this.lblOFLastScanned.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Image = ((System.Drawing.Image)(resources.GetObject("label22.Image")));
            this.label22.Location = new System.Drawing.Point(5, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 60);
            this.label22.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(79, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(179, 17);
            this.label27.TabIndex = 1;
            this.label27.Text = "Other Files";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customPanel1
            // 
            this.customPanel1.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel1.BorderWidth = 2;
            this.customPanel1.ClickEndColor = System.Drawing.Color.OliveDrab;
            this.customPanel1.ClickStartColor = System.Drawing.Color.AliceBlue;
            this.customPanel1.Controls.Add(this.label6);
            this.customPanel1.Controls.Add(this.cmdScan);
            this.customPanel1.Controls.Add(this.label10);
            this.customPanel1.Controls.Add(this.chkOtherFiles);
            this.customPanel1.Controls.Add(this.chkTemporaryInternetFiles);
            this.customPanel1.Controls.Add(this.label8);
            this.customPanel1.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel1.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel1.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel1.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel1.DescriptionText = "";
            this.customPanel1.GradientEndColor = System.Drawing.Color.OliveDrab;
            this.customPanel1.GradientStartColor = System.Drawing.Color.AliceBlue;
            this.customPanel1.HighlightEndColor = System.Drawing.Color.OliveDrab;
            this.customPanel1.HighlightStartColor = System.Drawing.Color.AliceBlue;
            this.customPanel1.Image = null;
            this.customPanel1.Location = new System.Drawing.Point(12, 12);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.RoundCornerRadius = 50;
            this.customPanel1.ShadowOffSet = 10;
            this.customPanel1.Size = new System.Drawing.Size(748, 81);
            this.customPanel1.TabIndex = 1;
            this.customPanel1.TitleColor = System.Drawing.Color.Black;
            this.customPanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel1.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel1.TitlePlacement = CustomPanel.Placement.Align;
            this.customPanel1.TitleText = "";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(475, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(231, 42);
            this.label6.TabIndex = 12;
            this.label6.Text = "Note that performing a scan may take a long time to complete depending on the siz" +
    "e of your disk drive and the number of files and folders on it.";
            // 
            // cmdScan
            // 
            this.cmdScan.BackColor = System.Drawing.Color.Transparent;
            this.cmdScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdScan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdScan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdScan.Image = ((System.Drawing.Image)(resources.GetObject("cmdScan.Image")));
            this.cmdScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdScan.Location = new System.Drawing.Point(340, 7);
            this.cmdScan.Name = "cmdScan";
            this.cmdScan.Size = new System.Drawing.Size(129, 57);
            this.cmdScan.TabIndex = 11;
            this.cmdScan.Text = "Scan Now";
            this.cmdScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdScan.UseVisualStyleBackColor = false;
            this.cmdScan.Click += new System.EventHandler(this.cmdScan_Click);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.Location = new System.Drawing.Point(6, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 60);
            this.label10.TabIndex = 8;
            // 
            // chkOtherFiles
            // 
            this.chkOtherFiles.AutoSize = true;
            this.chkOtherFiles.BackColor = System.Drawing.Color.Transparent;
            this.chkOtherFiles.Checked = true;
            this.chkOtherFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOtherFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOtherFiles.ForeColor = System.Drawing.Color.Black;
            this.chkOtherFiles.Location = new System.Drawing.Point(88, 40);
            this.chkOtherFiles.Name = "chkOtherFiles";
            this.chkOtherFiles.Size = new System.Drawing.Size(76, 17);
            this.chkOtherFiles.TabIndex = 10;
            this.chkOtherFiles.Text = "Other Files";
            this.chkOtherFiles.UseVisualStyleBackColor = false;
            // 
            // chkTemporaryInternetFiles
            // 
            this.chkTemporaryInternetFiles.AutoSize = true;
            this.chkTemporaryInternetFiles.BackColor = System.Drawing.Color.Transparent;
            this.chkTemporaryInternetFiles.Checked = true;
            this.chkTemporaryInternetFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTemporaryInternetFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTemporaryInternetFiles.ForeColor = System.Drawing.Color.Black;
            this.chkTemporaryInternetFiles.Location = new System.Drawing.Point(88, 23);
            this.chkTemporaryInternetFiles.Name = "chkTemporaryInternetFiles";
            this.chkTemporaryInternetFiles.Size = new System.Drawing.Size(133, 17);
            this.chkTemporaryInternetFiles.TabIndex = 0;
            this.chkTemporaryInternetFiles.Text = "Temorary Internet Files";
            this.chkTemporaryInternetFiles.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(77, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(234, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = "What do you wish to Scan for?";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTempInternetFiles
            // 
            this.panelTempInternetFiles.BorderColor = System.Drawing.Color.DarkOliveGreen;
            this.panelTempInternetFiles.BorderWidth = 2;
            this.panelTempInternetFiles.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.panelTempInternetFiles.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.panelTempInternetFiles.Controls.Add(this.cmdTIFDeleteFiles);
            this.panelTempInternetFiles.Controls.Add(this.cmdTIFViewFiles);
            this.panelTempInternetFiles.Controls.Add(this.customPanel7);
            this.panelTempInternetFiles.Controls.Add(this.customPanel4);
            this.panelTempInternetFiles.Controls.Add(this.customPanel2);
            this.panelTempInternetFiles.Controls.Add(this.lblTIFLastScanned);
            this.panelTempInternetFiles.Controls.Add(this.label19);
            this.panelTempInternetFiles.Controls.Add(this.label9);
            this.panelTempInternetFiles.Controls.Add(this.label1);
            this.panelTempInternetFiles.DescriptionColor = System.Drawing.Color.Black;
            this.panelTempInternetFiles.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.panelTempInternetFiles.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.panelTempInternetFiles.DescriptionPlacement = CustomPanel.Placement.Align;
            this.panelTempInternetFiles.GradientEndColor = System.Drawing.Color.OliveDrab;
            this.panelTempInternetFiles.GradientStartColor = System.Drawing.Color.AliceBlue;
            this.panelTempInternetFiles.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.panelTempInternetFiles.HighlightStartColor = System.Drawing.Color.White;
            this.panelTempInternetFiles.Image = null;
            this.panelTempInternetFiles.Location = new System.Drawing.Point(12, 99);
            this.panelTempInternetFiles.Name = "panelTempInternetFiles";
            this.panelTempInternetFiles.RoundCornerRadius = 50;
            this.panelTempInternetFiles.ShadowOffSet = 10;
            this.panelTempInternetFiles.Size = new System.Drawing.Size(362, 262);
            this.panelTempInternetFiles.TabIndex = 0;
            this.panelTempInternetFiles.TitleColor = System.Drawing.Color.Black;
            this.panelTempInternetFiles.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.panelTempInternetFiles.TitleLocation = new System.Drawing.Point(0, 0);
            this.panelTempInternetFiles.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // cmdTIFDeleteFiles
            // 
            this.cmdTIFDeleteFiles.BackColor = System.Drawing.Color.Transparent;
            this.cmdTIFDeleteFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdTIFDeleteFiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdTIFDeleteFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTIFDeleteFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTIFDeleteFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTIFDeleteFiles.Location = new System.Drawing.Point(251, 209);
            this.cmdTIFDeleteFiles.Name = "cmdTIFDeleteFiles";
            this.cmdTIFDeleteFiles.Size = new System.Drawing.Size(88, 22);
            this.cmdTIFDeleteFiles.TabIndex = 14;
            this.cmdTIFDeleteFiles.Text = "Delete Files";
            this.cmdTIFDeleteFiles.UseVisualStyleBackColor = false;
            // 
            // cmdTIFViewFiles
            // 
            this.cmdTIFViewFiles.BackColor = System.Drawing.Color.Transparent;
            this.cmdTIFViewFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdTIFViewFiles.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdTIFViewFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTIFViewFiles.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTIFViewFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTIFViewFiles.Location = new System.Drawing.Point(153, 209);
            this.cmdTIFViewFiles.Name = "cmdTIFViewFiles";
            this.cmdTIFViewFiles.Size = new System.Drawing.Size(88, 22);
            this.cmdTIFViewFiles.TabIndex = 13;
            this.cmdTIFViewFiles.Text = "View Files";
            this.cmdTIFViewFiles.UseVisualStyleBackColor = false;
            // 
            // customPanel7
            // 
            this.customPanel7.BackColor = System.Drawing.Color.Transparent;
            this.customPanel7.BorderColor = System.Drawing.Color.Gray;
            this.customPanel7.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel7.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel7.Controls.Add(this.lblTIFSizeOnDisk);
            this.customPanel7.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel7.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel7.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel7.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel7.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel7.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel7.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel7.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel7.Image = null;
            this.customPanel7.Location = new System.Drawing.Point(9, 149);
            this.customPanel7.Name = "customPanel7";
            this.customPanel7.ShadowOffSet = 4;
            this.customPanel7.Size = new System.Drawing.Size(333, 25);
            this.customPanel7.TabIndex = 13;
            this.customPanel7.TitleColor = System.Drawing.Color.Black;
            this.customPanel7.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel7.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel7.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // lblTIFSizeOnDisk
            // 
            this.lblTIFSizeOnDisk.BackColor = System.Drawing.Color.Transparent;
            this.lblTIFSizeOnDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIFSizeOnDisk.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblTIFSizeOnDisk.Location = new System.Drawing.Point(3, 2);
            this.lblTIFSizeOnDisk.Name = "lblTIFSizeOnDisk";
            this.lblTIFSizeOnDisk.Size = new System.Drawing.Size(327, 13);
            this.lblTIFSizeOnDisk.TabIndex = 2;
            this.lblTIFSizeOnDisk.Text = "Size on disk: 0 MB";
            this.lblTIFSizeOnDisk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customPanel4
            // 
            this.customPanel4.BackColor = System.Drawing.Color.Transparent;
            this.customPanel4.BorderColor = System.Drawing.Color.Gray;
            this.customPanel4.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel4.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel4.Controls.Add(this.lblTIFSize);
            this.customPanel4.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel4.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel4.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel4.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel4.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel4.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel4.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel4.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel4.Image = null;
            this.customPanel4.Location = new System.Drawing.Point(9, 118);
            this.customPanel4.Name = "customPanel4";
            this.customPanel4.ShadowOffSet = 4;
            this.customPanel4.Size = new System.Drawing.Size(333, 25);
            this.customPanel4.TabIndex = 12;
            this.customPanel4.TitleColor = System.Drawing.Color.Black;
            this.customPanel4.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel4.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel4.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // lblTIFSize
            // 
            this.lblTIFSize.BackColor = System.Drawing.Color.Transparent;
            this.lblTIFSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIFSize.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblTIFSize.Location = new System.Drawing.Point(3, 2);
            this.lblTIFSize.Name = "lblTIFSize";
            this.lblTIFSize.Size = new System.Drawing.Size(327, 13);
            this.lblTIFSize.TabIndex = 2;
            this.lblTIFSize.Text = "Size: 0 MB";
            this.lblTIFSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customPanel2
            // 
            this.customPanel2.BackColor = System.Drawing.Color.Transparent;
            this.customPanel2.BorderColor = System.Drawing.Color.Gray;
            this.customPanel2.ClickEndColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel2.ClickStartColor = System.Drawing.Color.LightSteelBlue;
            this.customPanel2.Controls.Add(this.lblTIFTotalFiles);
            this.customPanel2.DescriptionColor = System.Drawing.Color.Black;
            this.customPanel2.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.customPanel2.DescriptionLocation = new System.Drawing.Point(0, 0);
            this.customPanel2.DescriptionPlacement = CustomPanel.Placement.Align;
            this.customPanel2.GradientEndColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel2.GradientStartColor = System.Drawing.Color.DarkOliveGreen;
            this.customPanel2.HighlightEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.customPanel2.HighlightStartColor = System.Drawing.Color.White;
            this.customPanel2.Image = null;
            this.customPanel2.Location = new System.Drawing.Point(9, 87);
            this.customPanel2.Name = "customPanel2";
            this.customPanel2.ShadowOffSet = 4;
            this.customPanel2.Size = new System.Drawing.Size(333, 25);
            this.customPanel2.TabIndex = 11;
            this.customPanel2.TitleColor = System.Drawing.Color.Black;
            this.customPanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.customPanel2.TitleLocation = new System.Drawing.Point(0, 0);
            this.customPanel2.TitlePlacement = CustomPanel.Placement.Align;
            // 
            // lblTIFTotalFiles
            // 
            this.lblTIFTotalFiles.BackColor = System.Drawing.Color.Transparent;
            this.lblTIFTotalFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIFTotalFiles.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblTIFTotalFiles.Location = new System.Drawing.Point(3, 3);
            this.lblTIFTotalFiles.Name = "lblTIFTotalFiles";
            this.lblTIFTotalFiles.Size = new System.Drawing.Size(327, 13);
            this.lblTIFTotalFiles.TabIndex = 2;
            this.lblTIFTotalFiles.Text = "Total Files: 0";
            this.lblTIFTotalFiles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTIFLastScanned
            // 
            this.lblTIFLastScanned.BackColor = System.Drawing.Color.Transparent;
            this.lblTIFLastScanned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIFLastScanned.ForeColor = System.Drawing.Color.Black;
            this.lblTIFLastScanned.Location = new System.Drawing.Point(6, 177);
            this.lblTIFLastScanned.Name = "lblTIFLastScanned";
            this.lblTIFLastScanned.Size = new System.Drawing.Size(336, 17);
            this.lblTIFLastScanned.TabIndex = 7;
            this.lblTIFLastScanned.Text = "Last Scanned : January 1st, 2008 at 12:00:00 AM";
            this.lblTIFLastScanned.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(79, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(260, 56);
            this.label19.TabIndex = 9;
            this.label19.Text = "Each time you visit a website, temporary files may be downloaded to your disk dri" +
    "ve.";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.Location = new System.Drawing.Point(5, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 60);
            this.label9.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(79, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Temporary Internet Files";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmDriveCleaner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 422);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.customPanel3);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.panelTempInternetFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDriveCleaner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDriveCleaner";
            this.customPanel3.ResumeLayout(false);
            this.customPanel8.ResumeLayout(false);
            this.customPanel5.ResumeLayout(false);
            this.customPanel6.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.panelTempInternetFiles.ResumeLayout(false);
            this.customPanel7.ResumeLayout(false);
            this.customPanel4.ResumeLayout(false);
            this.customPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        
        /// <summary>
        /// Only subfolders of the cache are read, so files lying directly in the cache root are not
        /// added.
        /// </summary>
        private void ReadHistoryFolders(ref System.Collections.ArrayList aFiles)
        {
            string[] asFolders = System.IO.Directory.GetDirectories(System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));

            foreach (string sPath in asFolders)
            {
                ReadFiles(ref aFiles, sPath);
            }
        }

        /// <summary>
        /// Depth-first: a folder's own files are added before any file from its subfolders.
        /// </summary>
        private void ReadFiles(ref System.Collections.ArrayList aFiles, string sPath)
        {


            // Includes files in every nested subfolder; a folder that can't be read, or is gone by
            // the time it is reached, is passed over. Paths are appended, so any entries already
            // in aFiles are kept.
            try
            {
                string[] asFiles = System.IO.Directory.GetFiles(sPath, "*", SearchOption.TopDirectoryOnly);
                foreach (string sFile in asFiles)
                {
                    aFiles.Add(sFile);
                }
                foreach (string sFolder in System.IO.Directory.GetDirectories(sPath))
                {
                    ReadFiles(ref aFiles, sFolder);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }

        public static string StrFormatByteSize(long fileSize)
        {
            StringBuilder sb = new StringBuilder(20);
            StrFormatByteSize(fileSize, sb, 20);
            string sRet = sb.ToString();
            // The closing parenthesis is a literal inside the format string, so 1536 gives "1.50
            // KB (1,536 bytes)".
            sRet = sRet + " (" + fileSize.ToString("#,##0 bytes)");
            return sRet;
        }
    }
}

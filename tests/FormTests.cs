using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyvoTor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyvoTor.Tests
{
    /// <summary>Temporary Internet Files and kernel32.dll are on Windows only.</summary>
    public class WindowsFactAttribute : FactAttribute
    {
        public WindowsFactAttribute()
        {
            if (Path.DirectorySeparatorChar != '\\')
            {
                Skip = "runs on Windows only";
            }
        }
    }

    public class FormTests
    {
        const string Choose = "Choose Location to Scan...";

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Raise(Control control, string on, EventArgs e)
        {
            control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        static string ScanNow(frmUnwantedFiles form)
        {
            CustomPanel cmdScanNow = Field<CustomPanel>(form, "cmdScanNow");
            Raise(cmdScanNow, "OnClick", EventArgs.Empty);
            return cmdScanNow.DescriptionText;
        }

        // Picks "Choose Location to Scan..." and, once the folder browser is open on folder,
        // presses its button named button.
        static void ChooseLocation(frmUnwantedFiles form, string folder, string button)
        {
            ComboBox box = Field<ComboBox>(form, "cmbSearchLocation");
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        Button press = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                        if (press != null)
                        {
                            timer.Stop();
                            Field<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
                            press.PerformClick();
                        }
                    }
                };
                timer.Start();
                box.SelectedItem = box.Items.Cast<ComboPath>().First(i => i.path == Choose);
            }
        }

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void BothWindowsOpenWithTheirImages()
        {
            using (frmDriveCleaner cleaner = new frmDriveCleaner())
            using (frmUnwantedFiles unwanted = new frmUnwantedFiles())
            {
                foreach (Form form in new Form[] { cleaner, unwanted })
                {
                    form.Show();
                    form.DrawToBitmap(new Bitmap(form.Width, form.Height), new Rectangle(Point.Empty, form.Size));
                }
                Assert.NotNull(Field<Label>(cleaner, "label9").Image);
                Assert.NotNull(Field<CustomPanel>(unwanted, "cmdScanNow").Image);
            }
        }

        [Fact]
        public void CustomPanelPaintsItsGradientThenItsClickColoursWhilePressed()
        {
            CustomPanel panel = new CustomPanel();
            panel.Size = new Size(100, 40);
            panel.GradientStartColor = panel.GradientEndColor = Color.OliveDrab;
            panel.ClickStartColor = panel.ClickEndColor = Color.LightSteelBlue;
            Bitmap bmp = new Bitmap(100, 40);

            panel.DrawToBitmap(bmp, new Rectangle(0, 0, 100, 40));
            Assert.Equal(Color.OliveDrab.ToArgb(), bmp.GetPixel(50, 20).ToArgb());

            Raise(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 20, 0));
            panel.DrawToBitmap(bmp, new Rectangle(0, 0, 100, 40));
            Assert.Equal(Color.LightSteelBlue.ToArgb(), bmp.GetPixel(50, 20).ToArgb());
        }

        [WindowsFact]
        public void ScanNowCountsTheTemporaryInternetFiles()
        {
            string[] files = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), "*", SearchOption.AllDirectories);
            using (frmDriveCleaner form = new frmDriveCleaner())
            {
                form.Show();
                Field<Button>(form, "cmdScan").PerformClick();
                Assert.Equal("Total Files: " + files.Length.ToString("#,##0"), Field<Label>(form, "lblTIFTotalFiles").Text);
                Assert.Equal("Size: " + frmDriveCleaner.StrFormatByteSize(files.Sum(f => new FileInfo(f).Length)), Field<Label>(form, "lblTIFSize").Text);
                Assert.EndsWith(" bytes)", Field<Label>(form, "lblTIFSizeOnDisk").Text);
                Assert.Equal(files.Length, Field<ProgressBar>(form, "progressBar1").Value);
            }
        }

        [Fact]
        public void StrFormatByteSizeGivesTheShortFormAndTheExactCount()
        {
            Assert.Equal("532 bytes (532 bytes)", frmDriveCleaner.StrFormatByteSize(532));
            Assert.Equal("1.50 KB (1,536 bytes)", frmDriveCleaner.StrFormatByteSize(1536));
        }

        [Fact]
        public void OpeningListsEachFixedDriveThenAllOfThemThenChoose()
        {
            List<string> drives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).Select(d => d.Name).ToList();
            List<string> shown = drives.Select(d => "(" + d.TrimEnd(Path.DirectorySeparatorChar) + ")").ToList();
            using (frmUnwantedFiles form = new frmUnwantedFiles())
            {
                ComboBox box = Field<ComboBox>(form, "cmbSearchLocation");
                Assert.Equal(drives.Concat(new[] { "All Local Hard Drives", Choose }), box.Items.Cast<ComboPath>().Select(i => i.path));
                Assert.Equal(shown.Select(s => "Local Hard Drive " + s).Concat(new[] { "Local Hard Drives " + string.Join(" and ", shown), Choose }),
                    box.Items.Cast<object>().Select(i => box.GetItemText(i)));
            }
        }

        [Fact]
        public void ChooseLocationAddsTheFolderOnceAndSelectsIt()
        {
            string folder = NewFolder();
            using (frmUnwantedFiles form = new frmUnwantedFiles())
            {
                form.Show();
                ComboBox box = Field<ComboBox>(form, "cmbSearchLocation");
                ChooseLocation(form, folder, "OK");
                ChooseLocation(form, folder, "OK");
                Assert.Single(box.Items.Cast<ComboPath>(), i => i.path == folder);
                Assert.Equal(folder, ((ComboPath)box.SelectedItem).path);
            }
        }

        [Fact]
        public void ScanNowCountsTheTmpFilesUnderTheFolderButNotThroughALink()
        {
            string folder = NewFolder(), outside = NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllBytes(Path.Combine(folder, "a.tmp"), new byte[1000]);
            File.WriteAllBytes(Path.Combine(folder, "sub", "b.tmp"), new byte[536]);
            File.WriteAllBytes(Path.Combine(folder, "sub", "c.txt"), new byte[99]);
            File.WriteAllBytes(Path.Combine(outside, "d.tmp"), new byte[5]);
            Process.Start("ln", "-s " + outside + " " + Path.Combine(folder, "link")).WaitForExit();
            using (frmUnwantedFiles form = new frmUnwantedFiles())
            {
                form.Show();
                ChooseLocation(form, folder, "OK");
                Assert.Equal("Unwanted Files: 2, Size: 1.50 KB (1,536 bytes)", ScanNow(form));
            }
        }

        [Fact]
        public void ScanNowAsksForALocationWhenNoneIsChosen()
        {
            using (frmUnwantedFiles form = new frmUnwantedFiles())
            {
                form.Show();
                Assert.Equal("Select the Location to Scan.", ScanNow(form));
                ChooseLocation(form, NewFolder(), "Cancel");
                Assert.Equal("Select the Location to Scan.", ScanNow(form));
            }
        }
    }
}

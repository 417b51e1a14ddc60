/*
 * The dialog's jobs, each through a real SearchIpRangeForm created and shown as the example does,
 * with the brand and model file and the help page that the library ships.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IpCameraSearcher.Tests
{
    #region Using Directives

    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;

    using IpCameraSearcher.StringResource;

    using Xunit;

    #endregion

    /// <summary>
    /// Each test runs its checks inside the dialog's Shown handler, on the UI thread, while the
    /// modal loop is running. The assembly attribute turns off parallel runs because the tests
    /// share the program folder and, in the help test, PATH.
    /// </summary>
    public class SearchIpRangeFormTests
    {
        #region Constructors and Destructors

        static SearchIpRangeFormTests()
        {
            // Under dotnet test the program's folder is the test host's: the shipped folders go there.
            foreach (string folder in new[] { "Settings", "Help" })
            {
                // Application.StartupPath may differ from the test output folder. The Settings and
                // Help files are copied there from BaseDirectory, overwriting older copies, so the
                // form finds its brand file and help pages.
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder)))
                {
                    File.Copy(file, Path.Combine(Application.StartupPath, folder, Path.GetFileName(file)), true);
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        [Fact]
        public void OpensWithTheDefaultsForTheMachineAddressAndEveryBrand()
        {
            ShowDialog(form =>
            {
                Assert.Equal("192.168.10.0", form.StartIpAddress);
                Assert.Equal("192.168.10.255", form.EndIpAddress);
                Assert.Equal(80, form.PortNumber);
                Assert.Equal(554, form.RtspPortNumber);
                // The RTSP port and the model list stay hidden until a brand is chosen. The brand
                // list starts with no selection and holds focus.
                Assert.False(Find(form, "tbxRtspPort").Visible);
                Assert.False(Find(form, "cboCameraModel").Visible);
                Assert.Equal(new[] { "Brightmoor", "Keltrix", "Orvana" }, Items(form, "cboCameraBrand"));
                Assert.False(form.IsBrandSelected);
                Assert.Same(Find(form, "cboCameraBrand"), form.ActiveControl);
            });
        }

        [Fact]
        public void ChoosingABrandShowsTheModelListWithAutoDetectAloneAndTheRtspPort()
        {
            ShowDialog(form =>
            {
                Select(form, "cboCameraBrand", "Orvana");
                Assert.True(Find(form, "cboCameraModel").Visible);
                Assert.Equal(Strings.ModelLabelText, Find(form, "lblModel").Text);
                // Before the list is entered, only the auto-detect entry is offered, and it is
                // selected.
                Assert.Equal(new[] { Strings.SearchIPRangeForm_Auto_Detect }, Items(form, "cboCameraModel"));
                Assert.True(form.IsAutoDetectSelected);
                Assert.True(Find(form, "tbxRtspPort").Visible && Find(form, "lblRtspPort").Visible);
            });
        }

        [Fact]
        public void EnteringTheModelListLoadsTheBrandsModelsAndKeepsAutoDetect()
        {
            ShowDialog(form =>
            {
                Select(form, "cboCameraBrand", "Orvana");
                // Select moves focus into the model list. The next assertion shows that entering
                // the list loads the brand's models after auto-detect.
                Find(form, "cboCameraModel").Select();
                Assert.Equal(new[] { Strings.SearchIPRangeForm_Auto_Detect, "OV-10", "OV-100", "OV-200", "OV-300" }, Items(form, "cboCameraModel"));
                Assert.True(form.IsAutoDetectSelected);
            });
        }

        [Fact]
        public void ChoosingAModelShowsTheRtspPortOnlyForMpeg4OrH264()
        {
            ShowDialog(form =>
            {
                Select(form, "cboCameraBrand", "Orvana");
                Find(form, "cboCameraModel").Select();
                foreach (string model in new[] { "OV-100", "OV-200", "OV-300", "OV-10", Strings.SearchIPRangeForm_Auto_Detect })
                {
                    Select(form, "cboCameraModel", model);
                    // Auto-detect and every model but one show the RTSP port; per this assertion,
                    // that one model supports neither MPEG4 nor H264.
                    Assert.Equal(model != "OV-10", Find(form, "tbxRtspPort").Visible && Find(form, "lblRtspPort").Visible);
                }
            });
        }

        [Fact]
        public void ChoosingAnotherBrandEmptiesTheModelListToAutoDetect()
        {
            ShowDialog(form =>
            {
                Select(form, "cboCameraBrand", "Orvana");
                Find(form, "cboCameraModel").Select();
                Select(form, "cboCameraModel", "OV-200");
                // A new brand throws away the loaded models of the old one, and the list falls
                // back to auto-detect alone, with it selected.
                Select(form, "cboCameraBrand", "Keltrix");
                Assert.Equal(new[] { Strings.SearchIPRangeForm_Auto_Detect }, Items(form, "cboCameraModel"));
                Assert.True(form.IsAutoDetectSelected);
            });
        }

        [Fact]
        public void EditingTheStartAddressCopiesOrRaisesTheEndAddress()
        {
            ShowDialog(form =>
            {
                ISearchIpRangeForm ui = form;
                // Trace: "10" and "1" are copied into the end address. "300" is not carried over,
                // so the end's third octet stays 10, giving 10.1.10.255. Then a start of 200 above
                // an end of 100 raises the end to 200, and emptying the start leaves the end at
                // 200.
                ui.StartIPAddressFirstOctetText = "10";
                ui.StartIPAddressSecondOctetText = "1";
                ui.StartIPAddressThirdOctetText = "300";
                Assert.Equal("10.1.10.255", ui.EndIpAddress);
                ui.EndIPAddressFourthOctetText = "100";
                ui.StartIPAddressFourthOctetText = "200";
                Assert.Equal("200", ui.EndIPAddressFourthOctetText);
                ui.StartIPAddressFourthOctetText = string.Empty;
                Assert.Equal("200", ui.EndIPAddressFourthOctetText);
            });
        }

        [Fact]
        public void EditingTheEndAddressCopiesOrLowersTheStartAddress()
        {
            ShowDialog(form =>
            {
                ISearchIpRangeForm ui = form;
                ui.EndIPAddressFirstOctetText = "10";
                ui.EndIPAddressSecondOctetText = "1";
                ui.EndIPAddressThirdOctetText = "300";
                Assert.Equal("10.1.10.0", ui.StartIpAddress);
                ui.StartIPAddressFourthOctetText = "200";
                ui.EndIPAddressFourthOctetText = "50";
                Assert.Equal("50", ui.StartIPAddressFourthOctetText);
                ui.EndIPAddressFourthOctetText = string.Empty;
                Assert.Equal("50", ui.StartIPAddressFourthOctetText);
            });
        }

        [Fact]
        public void SearchWithoutABrandShowsAnErrorAndWithOneClosesWithOk()
        {
            DialogResult result = ShowDialog(form =>
            {
                // Without a brand, Search sets the error and leaves DialogResult at None, so the
                // dialog stays open. Choosing a brand clears the error, and the second Search
                // closes the dialog with OK, checked after ShowDialog returns.
                Click(form, "btnSearch");
                Assert.Equal(Strings.ErrMessagePleaseselectcamerabrand, Error(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Select(form, "cboCameraBrand", "Keltrix");
                Assert.Equal(string.Empty, Error(form));
                Click(form, "btnSearch");
            });
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void SearchWithAUserNameOfSpacesTurnsAuthenticationOff()
        {
            ShowDialog(form =>
            {
                ((CheckBox)Find(form, "cbxAuthentication")).Checked = true;
                // Checking the box enables both fields. On Search, a user name of only spaces
                // counts as none: the check is cleared, the password emptied and both fields
                // disabled.
                Assert.True(Find(form, "tbxUserName").Enabled && Find(form, "tbxPassword").Enabled);
                form.UserName = "   ";
                form.Password = "secret";
                Click(form, "btnSearch");
                Assert.False(form.IsAuthenticationRequired);
                Assert.Equal(string.Empty, form.Password);
                Assert.False(Find(form, "tbxUserName").Enabled || Find(form, "tbxPassword").Enabled);
            });
        }

        [Fact]
        public void CancelEscapeAndTheCloseBoxCloseWithCancelAndClearTheError()
        {
            // Cancel button, Escape sent through Form's protected ProcessDialogKey by reflection,
            // and Close, the close box's path. All three must give Cancel.
            Action<SearchIpRangeForm>[] closes =
            {
                form => Click(form, "btnCancel"),
                form => typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Keys.Escape }),
                form => form.Close()
            };
            foreach (Action<SearchIpRangeForm> close in closes)
            {
                // Reset for each way of closing and filled in by FormClosed, so it records the
                // error as it stands once the form has closed.
                string errorWhenClosed = null;
                DialogResult result = ShowDialog(form =>
                {
                    Click(form, "btnSearch");
                    // Added after the failed Search, so an error exists to be cleared. It must
                    // read empty by the time the form has closed.
                    form.FormClosed += (sender, e) => errorWhenClosed = Error(form);
                    close(form);
                });
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal(string.Empty, errorWhenClosed);
            }
        }

        [Fact]
        public void HelpButtonAndF1OpenTheHelpPageAtTheSearchIpRangeSection()
        {
            // A unique temporary folder with a fake xdg-open shell script that appends each
            // address it is given to the file "opened". Putting the folder first on PATH makes the
            // Unix branch of ShowHelpGuide start this script. The script and the ':' separator
            // need a Unix host.
            string folder = Path.Combine(Path.GetTempPath(), "xdg-open-" + Guid.NewGuid().ToString("N"));
            string opened = Path.Combine(folder, "opened");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            // Waited for, so the script is executable before the dialog opens.
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

            ShowDialog(form =>
            {
                Click(form, "btnHelp");
                // Stands in for F1 by calling Control's protected OnHelpRequested through
                // reflection, with Point.Empty as the mouse position.
                typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new HelpEventArgs(Point.Empty) });
            });

            // Process.Start does not wait for the script, so this polls up to 100 times at 100 ms,
            // about 10 seconds, until both lines are written.
            for (int wait = 0; wait < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); wait++)
            {
                Thread.Sleep(100);
            }

            string[] addresses = File.ReadAllLines(opened);
            Assert.Equal(2, addresses.Length);
            foreach (string address in addresses)
            {
                // Each line must be a URI whose fragment is the section anchor and whose local
                // page contains an element with that id.
                Uri page = new Uri(address);
                Assert.Equal("#search-ip-range", page.Fragment);
                Assert.Contains("id=\"search-ip-range\"", File.ReadAllText(page.LocalPath));
            }
        }

        #endregion

        #region Methods

        private static DialogResult ShowDialog(Action<SearchIpRangeForm> whileShown)
        {
            // The first test derives its expected defaults from this address. The using block
            // disposes the form after the dialog ends.
            using (SearchIpRangeForm form = new SearchIpRangeForm("192.168.10.37"))
            {
                Exception failure = null;
                // Shown fires once the dialog is visible and its modal loop is running, so the
                // checks act on the form as a user would see it.
                form.Shown += (sender, e) =>
                {
                    try
                    {
                        whileShown(form);
                    }
                    catch (Exception exception)
                    {
                        // Catching here keeps a failed assertion inside the handler instead of
                        // letting it escape into the message loop. It is rethrown after ShowDialog
                        // returns, with its original stack trace.
                        failure = exception;
                    }

                    // Closes the dialog when the checks did not end it, so ShowDialog returns
                    // instead of waiting for a user. Per the close test, this gives Cancel.
                    if (form.DialogResult == DialogResult.None)
                    {
                        form.Close();
                    }
                };
                // Called through the interface, the same way the example program shows the dialog.
                DialogResult result = ((ISearchIpRangeForm)form).ShowDialog(null);
                if (failure != null)
                {
                    ExceptionDispatchInfo.Capture(failure).Throw();
                }

                return result;
            }
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested controls too. Single throws when the name is missing or used twice,
            // so a renamed control fails the test.
            return form.Controls.Find(name, true).Single();
        }

        private static void Select(Form form, string name, string item)
        {
            ((ComboBox)Find(form, name)).SelectedItem = item;
        }

        private static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        private static string Error(SearchIpRangeForm form)
        {
            // Reads the form's private errorProvider field by reflection, so renaming that field
            // breaks every test that calls Error.
            ErrorProvider errorProvider = (ErrorProvider)typeof(SearchIpRangeForm).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The error sits on the brand list, and GetError returns an empty string when none is
            // set.
            return errorProvider.GetError(Find(form, "cboCameraBrand"));
        }

        private static string[] Items(Form form, string name)
        {
            // Cast<string> throws if the list holds anything other than strings.
            return ((ComboBox)Find(form, name)).Items.Cast<string>().ToArray();
        }

        #endregion
    }
}

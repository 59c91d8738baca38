/*
 * Tests the program's main window: which language it picks at start-up, the Language and About
 * pages, dragging the window by its caption, which menu buttons are enabled, and Cancel. Each test
 * builds a fresh FormHost, acts on controls it looks up by name, and checks the page shown or the
 * texts. Expected texts are read from the program's own resource managers, so the tests never
 * hard-code translated strings. StartIn changes the thread's UI culture before the form exists and
 * restores it afterwards.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FenriLia.Tests
{
    // Start-up language, the Language and About pages, and the window (caption drag, menu buttons, Cancel)
    public class WindowTests
    {
        /// <summary>
        /// The array is indexed like the language combo box: index 1 gives the English texts and
        /// index 2 the German ones, as the tests below rely on.
        /// </summary>
        static ResourceManager[] Languages(FormHost host)
        {
            return host.Get<ResourceManager[]>("UI_ResourceManager");
        }

        // Starts the program as on a system whose UI language is the culture's
        static void StartIn(string culture, System.Action<FormHost> test)
        {
            // Saved so the finally block can restore it even when an assertion throws; otherwise
            // later tests on this thread would start in the wrong language.
            CultureInfo MyCulture = Thread.CurrentThread.CurrentUICulture;
            // Set before FormHost is built, because the language is chosen while the window starts
            // up.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                using (FormHost host = new FormHost())
                {
                    test(host);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = MyCulture;
            }
        }

        [Fact]
        public void StartShowsWelcomePageInTheSystemLanguage()
        {
            StartIn("de-DE", host =>
            {
                Assert.Equal("WelcomeTabPage", host.Page);
                Assert.Equal(Languages(host)[2].GetString("StrRes_UI_Welcome_Heading1"), host.Text("Welcome_Heading1Label"));
                Assert.Equal(Languages(host)[2].GetString("StrRes_FormCaption_idp2100_bdr"), host.Form.Text);
                // The combo box offers ten languages, including both Chinese variants at indexes 8
                // and 9.
                Assert.Equal(10, host.Get<ComboBox>("Lang_LanguageComboBox").Items.Count);
            });
        }

        [Fact]
        public void StartFallsBackToEnglishForAnotherLanguage()
        {
            StartIn("pt-BR", host =>
            {
                // pt-BR matches no offered language, so English is selected.
                Assert.Equal("English", host.Get<ComboBox>("Lang_LanguageComboBox").SelectedItem);
                Assert.Equal(Languages(host)[1].GetString("StrRes_UI_Next"), host.Text("Welcome_NextButton"));
            });
        }

        [Fact]
        public void StartTellsTraditionalFromSimplifiedChinese()
        {
            // Both cultures share the neutral language zh, so the choice must depend on the
            // region: zh-TW gives index 8 and zh-CN gives index 9.
            StartIn("zh-TW", host => Assert.Equal(8, host.Get<ComboBox>("Lang_LanguageComboBox").SelectedIndex));
            StartIn("zh-CN", host => Assert.Equal(9, host.Get<ComboBox>("Lang_LanguageComboBox").SelectedIndex));
        }

        [Fact]
        public void LanguagePageAppliesTheChosenLanguage()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("LanguageMenuButton");
                Assert.Equal("LangTabPage", host.Page);
                ComboBox MyLanguages = host.Get<ComboBox>("Lang_LanguageComboBox");
                Assert.Equal(1, MyLanguages.SelectedIndex);

                MyLanguages.SelectedIndex = 2;
                // Processes pending window messages so updates caused by the selection have run
                // before the checks.
                Application.DoEvents();
                Assert.Equal("Deutsch", MyLanguages.SelectedItem);
                Assert.NotNull(host.Get<PictureBox>("Lang_FlagPicBox").Image);

                host.Click("Lang_OKButton");
                Assert.Equal("WelcomeTabPage", host.Page);
                Assert.Equal(Languages(host)[2].GetString("StrRes_UI_Next"), host.Text("Welcome_NextButton"));
                Assert.Equal(Languages(host)[2].GetString("StrRes_UI_Driver1Name"), host.Text("Status_Driver1NameLabel"));
                // Checks that the heading no longer shows the English text after OK.
                Assert.NotEqual(Languages(host)[1].GetString("StrRes_UI_Welcome_Heading1"), host.Text("Welcome_Heading1Label"));
            }
        }

        [Fact]
        public void EveryLanguageHasEveryText()
        {
            using (FormHost host = new FormHost())
            {
                // Loads only the invariant-culture (English) resources, without falling back to
                // parents, so its keys form the full list of texts to check.
                ResourceSet MyEnglish = Languages(host)[1].GetResourceSet(CultureInfo.InvariantCulture, true, false);
                int MyKeys = 0;
                foreach (DictionaryEntry MyEntry in MyEnglish)
                {
                    MyKeys++;
                    foreach (ResourceManager MyLanguage in Languages(host))
                    {
                        // The key is passed as the failure message, so a failure shows which text
                        // is blank.
                        Assert.False(string.IsNullOrWhiteSpace(MyLanguage.GetString((string)MyEntry.Key)), (string)MyEntry.Key);
                    }
                }
                // Without this count, an empty resource set would let the loop pass without
                // checking anything.
                Assert.True(MyKeys > 80);
            }
        }

        [Fact]
        public void AboutShowsVersionWithBitnessAndBackReturns()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("AboutMenuButton");
                Assert.Equal("AboutTabPage", host.Page);
                string MyVersion = host.Text("ToolVersionNumberLabel");
                // The version label must name the bitness of the running process.
                Assert.Contains(System.Environment.Is64BitProcess ? "[64" : "[32", MyVersion);
                Assert.DoesNotContain("[xx", MyVersion);
                host.Click("About_BackButton");
                Assert.Equal("WelcomeTabPage", host.Page);
            }
        }

        [Fact]
        public void CaptionDragMovesTheWindow()
        {
            using (FormHost host = new FormHost())
            {
                Label MyCaption = host.Get<Label>("AppWindowCaptionLabel");
                Point MyStart = host.Form.Location;
                void Mouse(string method, MouseButtons button, int x, int y)
                {
                    // OnMouseDown, OnMouseMove and OnMouseUp are protected, so reflection calls
                    // them directly on the caption label, as if the mouse had acted on it.
                    typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(MyCaption, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
                }
                Mouse("OnMouseDown", MouseButtons.Left, 10, 10);
                Mouse("OnMouseMove", MouseButtons.Left, 15, 12);
                Mouse("OnMouseUp", MouseButtons.Left, 15, 12);
                // After the button is up, moving the mouse leaves the window where it is
                Mouse("OnMouseMove", MouseButtons.None, 40, 40);
                // The drag went from (10,10) to (15,12), a change of (5,2), so the form moves by
                // exactly that amount; the final move at (40,40) is ignored.
                Assert.Equal(new Point(MyStart.X + 5, MyStart.Y + 2), host.Form.Location);
            }
        }

        [Fact]
        public void MenuButtonsFollowThePage()
        {
            using (FormHost host = new FormHost())
            {
                TabControl MyPages = host.Get<TabControl>("MenuTabControl");
                foreach (TabPage MyPage in MyPages.TabPages)
                {
                    MyPages.SelectedTab = MyPage;
                    Application.DoEvents();
                    bool MyWelcome = MyPage.Name == "WelcomeTabPage";
                    // Admin is enabled only on the Selection and Status pages; Language and About
                    // are enabled only on the Welcome page.
                    Assert.Equal(MyPage.Name == "SelectionTabPage" || MyPage.Name == "StatusTabPage", host.Get<Button>("AdminMenuButton").Enabled);
                    Assert.Equal(MyWelcome, host.Get<Button>("LanguageMenuButton").Enabled);
                    Assert.Equal(MyWelcome, host.Get<Button>("AboutMenuButton").Enabled);
                }
            }
        }

        [Fact]
        public void CancelClosesTheWindow()
        {
            using (FormHost host = new FormHost())
            {
                host.Click("Welcome_CancelButton");
                // Cancel may either dispose the form or hide it, and either result passes.
                Assert.True(host.Form.IsDisposed || !host.Form.Visible);
            }
        }
    }
}

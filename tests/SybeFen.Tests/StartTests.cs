/*
 * Checks how the main form starts: its trial caption, an option kept from one form instance to the
 * next, and the 30-day trial read from a first-run file.
 */
using System;
using System.IO;
using System.Reflection;
using DevExpress.XtraBars;
using SybeFen.Classes;
using Xunit;

namespace SybeFen.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormStartsAsTrialAndKeepsItsOptionsBetweenRuns()
        {
            bool blnAutoFilter;
            // The first form flips the auto filter toggle and the option follows; the second must
            // start with the flipped value in grid and toggle.
            using (MainFormHost objHost = new MainFormHost())
            {
                Assert.Equal("DriveScan 1.0 - Trial Edition", objHost.Form.Text);
                blnAutoFilter = !objHost.View.OptionsView.ShowAutoFilterRow;
                objHost.Get<BarToggleSwitchItem>("cmdLayoutFeaturesGrid_AutoFilter").Checked = blnAutoFilter;
                Assert.Equal(blnAutoFilter, objHost.Scan.m_objOptions.General.Layout_FeaturesGrid_AutoFilter);
            }
            using (MainFormHost objHost = new MainFormHost())
            {
                Assert.Equal(blnAutoFilter, objHost.View.OptionsView.ShowAutoFilterRow);
                Assert.Equal(blnAutoFilter, objHost.Get<BarToggleSwitchItem>("cmdLayoutFeaturesGrid_AutoFilter").Checked);
            }
        }

        [Fact]
        public void TrialRunsThirtyDaysFromTheFirstRunWhateverKeyIsStored()
        {
            using (MainFormHost objHost = new MainFormHost())
            {
                // The file holds the first run time; 29 days back is valid, 31 is not.
                string strTrialFile = Path.Combine(bsUtilities.GetApplicationDataPath(), "trial.dat");
                try
                {
                    File.WriteAllText(strTrialFile, DateTime.Now.AddDays(-29).ToString("o"));
                    Assert.True(objHost.Scan.TrialPeriodValid());
                    File.WriteAllText(strTrialFile, DateTime.Now.AddDays(-31).ToString("o"));
                    Assert.False(objHost.Scan.TrialPeriodValid());

                    // A stored key changes neither caption nor trial state; the private caption
                    // method is called by reflection.
                    objHost.Scan.m_objOptions.Licence.Licence_Key = "ABCD-EFGH-1234-5678";
                    typeof(frmMain).GetMethod("InitialiseWindowCaption", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objHost.Form, null);
                    Assert.EndsWith(" - Trial Edition", objHost.Form.Text);
                    Assert.False(objHost.Scan.TrialPeriodValid());
                }
                finally
                {
                    // Removed even when an assertion fails.
                    File.Delete(strTrialFile);
                }
            }
        }
    }
}

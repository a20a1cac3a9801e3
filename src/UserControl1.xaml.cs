/*
 * Fills a xamDataGrid with three sample Policy records when it loads and keeps the grid's field
 * layout in the user-scoped GridConfiguration setting. Once the field layout is initialized, the
 * grid's current customizations are kept as a fallback and any saved layout is applied. Each time
 * a field is moved, the new customizations are saved back to settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Windows;

namespace Infragistics_xamDataGrid_Problem
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Layout the grid had before a saved one was applied, reloaded if the saved one fails.
        /// </summary>
        private string DefaultGridSettings;
        public UserControl1()
        {
            InitializeComponent();
        }

        private List<Policy> Policies = new List<Policy>();

        private void idgv_Loaded(object sender, RoutedEventArgs e)
        {
            // The invariant culture reads these as month/day/year, so "01/03/2008" is January 3 on
            // every machine.
            Policies.Add(new Policy("Insured Name 1 - Line 1",
                                    DateTime.Parse("01/01/2009", CultureInfo.InvariantCulture),
                                    1000000));

            Policies.Add(new Policy("Insured Name 2 - Line 1",
                                    DateTime.Parse("01/03/2008", CultureInfo.InvariantCulture),
                                    1035));
            
            Policies.Add(new Policy("Insured Name 3 - Line 1",
                                    DateTime.Parse("01/02/2007", CultureInfo.InvariantCulture),
                                    1087));

            idgv.DataSource = Policies;
        }

        private void idgv_FieldLayoutInitializing(object sender, FieldLayoutInitializingEventArgs e)
        {

        }

        private void idgv_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            // Restoring here means the field layout already exists when saved customizations are
            // applied.
            this.RestoreSettings();
        }

        private void idgv_FieldPositionChanged(object sender, FieldPositionChangedEventArgs e)
        {
            // Saving on every move keeps the stored layout in step with the latest field order.
            this.SaveSettings();
        }

        private void RestoreSettings()
        {
            // Taken before any load so the fallback is the grid's own layout.
            this.DefaultGridSettings = this.idgv.SaveCustomizations();

            // The default setting is "", so nothing is loaded until a layout has been saved.
            if (!String.IsNullOrEmpty(Properties.Settings.Default.GridConfiguration))
            {
                try
                {
                    // Any exception here makes the grid reload the layout captured above.
                    this.idgv.LoadCustomizations(Properties.Settings.Default.GridConfiguration);
                }
                catch (Exception)
                {
                    // load the old working layout
                    this.idgv.LoadCustomizations(this.DefaultGridSettings);
                }
            }
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.GridConfiguration = this.idgv.SaveCustomizations();
            // Without Save the new value is kept only in memory for this run.
            Properties.Settings.Default.Save();
        }
    }

    /// <summary>
    /// Holds one row of grid data, read through its three properties.
    /// </summary>
    public class Policy
    {
        string insuredname;
        DateTime inceptiondate;
        double writtenpremium;

        public Policy(string InsuredName,
                      DateTime InceptionDate,
                      double WrittenPremium)
        {
            this.insuredname   = InsuredName;
            this.inceptiondate = InceptionDate;
            this.writtenpremium = WrittenPremium;
        }

        public string InsuredName
        {
            get { return this.insuredname; }
            set { this.insuredname = value; }
        }

        public DateTime InceptionDate
        {
            get { return this.inceptiondate; }
            set { this.inceptiondate = value; }
        }

        public double WrittenPremium
        {
            get { return this.writtenpremium; }
            set { this.writtenpremium = value; }
        }
    }
}

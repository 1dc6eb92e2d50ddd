/*
 * Shows or hides the audit columns (last update, last editor, creation date and creator) in the
 * main person grid and the five detail grids together. The requested state is then recorded in the
 * showDiagnostices field. Each grid names its columns with its own prefix: Person, Email,
 * TelephoneNo, Address, ClientConnection or PersonInfo. A new grid therefore needs its own four
 * lines with its prefix.
 */
using System;
using System.Windows.Forms;

using TeldaLin;

using Infragistics;

namespace BrabeVex
{
    public partial class PeopleView : UserControl
    {
        public void DisplayDiagnosticChanges(bool showDiagnostices)
        {
            // Columns are looked up by key on band 0 of each grid. A key absent from a band
            // throws, and the catch records a P103 diagnostics message instead. Any lines after
            // the failing one are skipped, so those grids keep their previous column visibility.
            try
            {
                // Hidden is the inverse of the flag: passing true shows the columns and passing
                // false hides them.
                mainGrid.DisplayLayout.Bands[0].Columns["PersonLastUpdate"].Hidden = !showDiagnostices;
                mainGrid.DisplayLayout.Bands[0].Columns["PersonLastEditor"].Hidden = !showDiagnostices;
                mainGrid.DisplayLayout.Bands[0].Columns["PersonCreationDate"].Hidden = !showDiagnostices;
                mainGrid.DisplayLayout.Bands[0].Columns["PersonCreatedBy"].Hidden = !showDiagnostices;

                emailGrid.DisplayLayout.Bands[0].Columns["EmailLastUpdate"].Hidden = !showDiagnostices;
                emailGrid.DisplayLayout.Bands[0].Columns["EmailLastEditor"].Hidden = !showDiagnostices;
                emailGrid.DisplayLayout.Bands[0].Columns["EmailCreationDate"].Hidden = !showDiagnostices;
                emailGrid.DisplayLayout.Bands[0].Columns["EmailCreatedBy"].Hidden = !showDiagnostices;

                phoneGrid.DisplayLayout.Bands[0].Columns["TelephoneNoLastUpdate"].Hidden = !showDiagnostices;
                phoneGrid.DisplayLayout.Bands[0].Columns["TelephoneNoLastEditor"].Hidden = !showDiagnostices;
                phoneGrid.DisplayLayout.Bands[0].Columns["TelephoneNoCreationDate"].Hidden = !showDiagnostices;
                phoneGrid.DisplayLayout.Bands[0].Columns["TelephoneNoCreatedBy"].Hidden = !showDiagnostices;
                
                addressGrid.DisplayLayout.Bands[0].Columns["AddressLastUpdate"].Hidden = !showDiagnostices;
                addressGrid.DisplayLayout.Bands[0].Columns["AddressLastEditor"].Hidden = !showDiagnostices;
                addressGrid.DisplayLayout.Bands[0].Columns["AddressCreationDate"].Hidden = !showDiagnostices;
                addressGrid.DisplayLayout.Bands[0].Columns["AddressCreatedBy"].Hidden = !showDiagnostices;

                connectionGrid.DisplayLayout.Bands[0].Columns["ClientConnectionLastUpdate"].Hidden = !showDiagnostices;
                connectionGrid.DisplayLayout.Bands[0].Columns["ClientConnectionLastEditor"].Hidden = !showDiagnostices;
                connectionGrid.DisplayLayout.Bands[0].Columns["ClientConnectionCreationDate"].Hidden = !showDiagnostices;
                connectionGrid.DisplayLayout.Bands[0].Columns["ClientConnectionCreatedBy"].Hidden = !showDiagnostices;

                infoGrid.DisplayLayout.Bands[0].Columns["PersonInfoLastUpdate"].Hidden = !showDiagnostices;
                infoGrid.DisplayLayout.Bands[0].Columns["PersonInfoLastEditor"].Hidden = !showDiagnostices;
                infoGrid.DisplayLayout.Bands[0].Columns["PersonInfoCreationDate"].Hidden = !showDiagnostices;
                infoGrid.DisplayLayout.Bands[0].Columns["PersonInfoCreatedBy"].Hidden = !showDiagnostices;
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("People Diagnostics [P103]: " + ex.Message);
            }
            // The field is set even when the try block stopped part-way, so it holds the requested
            // state rather than what every grid actually shows.
            this.showDiagnostices = showDiagnostices;
        }
    }
}

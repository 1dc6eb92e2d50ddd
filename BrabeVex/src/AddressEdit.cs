/*
 * Edits one address for a person. The constructor decides whether the record is new. Load reads
 * the existing row from the SQL or Access table, copies the item's fields into the editors and
 * clears the edited flag. Any editor change sets that flag; OK copies the editors back into the
 * item and saves through AddUpdate, while Cancel asks before discarding changes. The type combo is
 * bound to a favourites list that its Add and Remove editor buttons change, and the list is
 * reloaded after each click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using TeldaLin;
using TorviRen;
using ValreRo;

namespace BrabeVex
{
    public partial class AddressEdit : Form
    {
        /// <summary>
        /// True when built from the person-only constructor, or when LoadRecord finds no row;
        /// AddUpdate then gets -1 instead of 0.
        /// </summary>
        protected bool newRecord=false;
        /// <summary>
        /// Set by every editor's ValueChanged handler and cleared at the end of Load, because
        /// filling the editors there can raise ValueChanged.
        /// </summary>
        protected bool edited=false;
        protected AddressItem initialItem = new AddressItem();
        protected PeopleEditSet peopleEditSet = new PeopleEditSet();
        protected List<string> favTypes = new List<string>();
        /// <summary>
        /// Read from initialItem, so after the dialog closes it reports whatever id that item
        /// holds.
        /// </summary>
        public Guid AddressId
        {
            get { return initialItem.AddressId; }
        }
        public AddressEdit(Guid personId)
        {
            initialItem.Initialize(personId);
            newRecord = true;
            InitializeComponent();
        }

        public AddressEdit(Guid addressId, Guid personId)
        {
            initialItem.Initialize(personId, addressId);
            InitializeComponent();
        }

        /// <summary>
        /// Any action other than "Add" removes the entry. An empty favorite only shows a message
        /// and leaves the list unchanged.
        /// </summary>
        protected void DoAddRemove(string type, string action, string favorite)
        {
            if (favorite.Length > 0)
            {
                if (action == "Add")
                {
                    Favorites.Instance.AddFavorite(type, favorite);
                }
                else
                {
                    Favorites.Instance.RemoveFavorite(type, favorite);
                }
            }
            else
            {
                DiagnosticsMediator.Show("There is not text item to " + action.ToLower());
            }
        }

        protected void LoadRecord()
        {
            // For a new record nothing is read, and initialItem keeps the values set by
            // Initialize.
            if (!newRecord)
            {
                // Both branches differ only in adapter and table. ClearBeforeFill replaces earlier
                // rows, and only the first matching row is used.
                if (DatabaseConnectionInfo.SqlDb)
                {
                    using (TorviRen.PeopleEditSetTableAdapters.SQLAddressTableAdapter ad1 = new TorviRen.PeopleEditSetTableAdapters.SQLAddressTableAdapter())
                    {
                        ad1.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ad1.ClearBeforeFill = true;
                        ad1.Fill(peopleEditSet.SQLAddress, initialItem.AddressId);
                        if (peopleEditSet.SQLAddress.Rows.Count > 0)
                        {
                            this.initialItem.FillItem<PeopleEditSet>(peopleEditSet.SQLAddress.Rows[0]);
                        }
                        else
                        {
                            // With no matching row the dialog switches to insert mode, so OK adds
                            // a record instead of updating one.
                            DiagnosticsMediator.Show("Unable to find Address in database, a new record will be created");
                            newRecord = true;
                        }
                    }
                }
                else
                {
                    using (TorviRen.PeopleEditSetTableAdapters.AccessAddressTableAdapter ad1 = new TorviRen.PeopleEditSetTableAdapters.AccessAddressTableAdapter())
                    {
                        ad1.ConnectionEx.ConnectionString = DatabaseConnectionInfo.ConnectionString;
                        ad1.ClearBeforeFill = true;
                        ad1.Fill(peopleEditSet.AccessAddress, initialItem.AddressId);
                        if (peopleEditSet.AccessAddress.Rows.Count > 0)
                        {
                            this.initialItem.FillItem<PeopleEditSet>(peopleEditSet.AccessAddress.Rows[0]);
                        }
                        else
                        {
                            DiagnosticsMediator.Show("Unable to find Address in database, a new record will be created");
                            newRecord = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds the list and then styles column 0 of band 0, so the binding must produce at least
        /// one column.
        /// </summary>
        protected void SetupFavoriteCombo(Infragistics.Win.UltraWinGrid.UltraCombo combo, List<string> data)
        {
            combo.DataSource = data;
            combo.DisplayLayout.Bands[0].Columns[0].Width = 300;
            combo.DisplayLayout.Bands[0].Columns[0].Header.Caption = "Favourites";
        }

        private void AddressEdit_Load(object sender, EventArgs e)
        {
            this.LoadRecord();
            // The fetched favourites are copied into a new list. The list literal is passed along
            // with the favourites name; later reloads pass true and null instead.
            favTypes = new List<string>(Favorites.Instance["PeopleAddressType", false, new List<string>() { 
                "Home", 
                "Correspondence", 
                "Work",
                "Other"} ]);
            this.SetupFavoriteCombo(typeCombo, favTypes);
            this.typeCombo.Text = initialItem.AddressType;
            this.address1Editor.Text = initialItem.Address1;
            this.address2Editor.Text = initialItem.Address2;
            this.townEditor.Text = initialItem.Town;
            this.countyEditor.Text = initialItem.County;
            this.postcodeEditor.Text = initialItem.Postcode;
            // Cleared last, so the values loaded above do not count as user edits.
            edited = false;
        }

        private void item_ValueChanged(object sender, EventArgs e)
        {
            edited = true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Without edits, OK asks for confirmation. On OK the form closes with Cancel, so the
            // caller sees that nothing was saved; otherwise the form stays open.
            if (!edited)
            {
                if (DiagnosticsMediator.Show("There are no changes to save. Close the form anyway?",
                    "Address", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                // Only the type is required; every other field may be saved empty.
                if (typeCombo.Text.Length == 0)
                {
                    DiagnosticsMediator.Show("Please enter or select a type", "Address", MessageBoxButtons.OK);
                    return;
                }
                initialItem.AddressType = typeCombo.Text;
                initialItem.Address1 = this.address1Editor.Text;
                initialItem.Address2 = this.address2Editor.Text;
                initialItem.Town = this.townEditor.Text;
                initialItem.County = this.countyEditor.Text;
                initialItem.Postcode = this.postcodeEditor.Text;
                // DialogResult is set only when AddUpdate succeeds, so the form stays open after a
                // failed save.
                if (this.initialItem.AddUpdate(this.peopleEditSet,
                    newRecord ? -1 : 0))
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // An unedited form closes at once; an edited one closes only after a Yes answer.
            if (edited)
            {
                if (DiagnosticsMediator.Show("All changes will be lost. Are you sure?",
                    "Address", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            this.DialogResult = DialogResult.Cancel;
        }

        private void typeCombo_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The designer gives the two left buttons the keys "Add" and "Remove", which pass
            // straight through as the action. The list is rebound afterwards so the drop-down
            // shows the change.
            this.DoAddRemove("PeopleAddressType", e.Button.Key, typeCombo.Text);
            favTypes = new List<string>(Favorites.Instance["PeopleAddressType", true, null]);
            this.SetupFavoriteCombo(typeCombo, favTypes);
        }

    }
}

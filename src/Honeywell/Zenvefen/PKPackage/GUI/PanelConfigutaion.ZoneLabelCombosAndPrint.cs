/*
 * Handles zone-label editing and report printing for the panel configuration form. The two zone
 * grids share combo columns, with adjectives in column 3 and nouns in column 4. The grids' editing
 * combos feed the *_Index handlers, which add custom words through invokeAddNoun or
 * invokeAddAdjective. updateFACPWithCustomData copies those words into udtFACPForDataPopulation,
 * and the handlers then rebuild every combo list from that object so both grids offer the same
 * choices. Help handlers open topics in CustomerDetail.strStaticHelpFile, and
 * btnPrintHistory_Click sets the static FACP.iReportType before GenerateCustomerData turns XML
 * into a PDF under C:\PS-Tools\ConventionalReports\PDFs.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using System.IO;
#endregion



namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Summary description for PanelConfigutaion.
	/// </summary>
	public partial class PanelConfigutaion : System.Windows.Forms.Form
	{
		#region Event handlers
        /// <summary>
        /// Runs when gridZoneFirstFive cannot show or commit a cell value, for example a value
        /// missing from the column's combo items. With this handler attached, the grid does not
        /// show its default error dialog. The adjective, noun and column 6 cells are reset to a
        /// fixed default; cells in other columns keep their value, and any exception thrown here is
        /// discarded.
        /// </summary>
        private void gridZoneFirstFive_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int rowNumber = e.RowIndex;
                int colNumber = e.ColumnIndex;

                // Column 4 holds the noun, so an unusable noun such as a removed custom word
                // becomes "BASEMENT".
                if (colNumber == 4)
                {
                    this.gridZoneFirstFive[colNumber, rowNumber].Value = "BASEMENT";
                }
                else if (colNumber == 3)
                {
                    this.gridZoneFirstFive[colNumber, rowNumber].Value = "NORTH";
                }
                else if (colNumber == 6)
                {
                    this.gridZoneFirstFive[colNumber, rowNumber].Value = "Positive Alarm Sequence";
                }
            }
            catch (Exception exec)
            { }
        }
        /// <summary>
        /// Same reset rules as gridZoneFirstFive_DataError, applied to gridZoneLastFive by column:
        /// 3 becomes "NORTH", 4 becomes "BASEMENT" and 6 becomes "Positive Alarm Sequence".
        /// </summary>
        private void gridZoneLastFive_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int rowNumber = e.RowIndex;
                int colNumber = e.ColumnIndex;

                 if (colNumber == 3)
                {
                    this.gridZoneLastFive[colNumber, rowNumber].Value = "NORTH";
                }
                else if (colNumber == 4)
                {
                    this.gridZoneLastFive[colNumber,rowNumber ].Value = "BASEMENT";
                }
                 else if (colNumber == 6)
                 {
                     this.gridZoneLastFive[colNumber, rowNumber].Value = "Positive Alarm Sequence";
                 }
            }
            catch (Exception exec)
            { }
        }
        /// <summary>
        /// Hooks the editing control for the current cell in gridZoneFirstFive. DataGridView reuses
        /// one editing control for every cell of the same type. That is why each branch removes
        /// both combo handlers before adding the right one: without this, a combo reused from the
        /// other column would fire the wrong handler, or the same handler would fire several times.
        /// </summary>
        private void gridZoneFirstFive_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Column 4 is the noun column, and its combo is stored in the ComboNoun field that
                // ComboNoun_Index reads.
                if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 4)
                {
                    // Reference the combo, if you need it...
                    ComboNoun = e.Control as System.Windows.Forms.ComboBox;
                    if (ComboNoun != null)
                    {
                        // Add the event handler. 
                        ComboNoun.DropDownStyle = ComboBoxStyle.DropDownList;
                        // ComboAdjective_Index is removed here because the same combo control may
                        // last have been used for column 3.
                        ComboNoun.SelectedIndexChanged -= new EventHandler(this.ComboAdjective_Index);
                        ComboNoun.SelectedIndexChanged -= new EventHandler(this.ComboNoun_Index);
                        ComboNoun.SelectedIndexChanged += new EventHandler(this.ComboNoun_Index);
                        // intZone records which row's noun is being edited; only the noun branch
                        // sets it.
                        intZone = this.gridZoneFirstFive.CurrentCell.RowIndex;
                    }
                }
                else if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 3)
                {
                    // Reference the combo, if you need it...
                    ComboAdjective = e.Control as System.Windows.Forms.ComboBox;
                    // Column 3 is the adjective column; ComboAdjective_Index reads the combo
                    // through the ComboAdjective field.
                    if (ComboAdjective != null)
                    {
                        // Add the event handler. 
                        ComboAdjective.DropDownStyle = ComboBoxStyle.DropDownList;
                        ComboAdjective.SelectedIndexChanged -= new EventHandler(this.ComboNoun_Index);
                        ComboAdjective.SelectedIndexChanged -= new EventHandler(this.ComboAdjective_Index);
                        ComboAdjective.SelectedIndexChanged += new EventHandler(this.ComboAdjective_Index);
                    }
                }
                else if (this.gridZoneFirstFive.CurrentCell.ColumnIndex == 5)
                {
                    // Column 5 uses a plain text box. Its KeyPress goes to
                    // TextBoxCustomLabel_Press, removed first so reuse does not stack the handler.
                    TextBoxCustomLabel = e.Control as System.Windows.Forms.TextBox;
                    if (TextBoxCustomLabel != null)
                    {
                        TextBoxCustomLabel.KeyPress -= new KeyPressEventHandler(TextBoxCustomLabel_Press);
                        TextBoxCustomLabel.KeyPress += new KeyPressEventHandler(TextBoxCustomLabel_Press);
                    }
                }
            }
            catch (Exception exec)
            { }
        }
        /// <summary>
        /// Replaces one custom word list in udtFACPForDataPopulation with the items in
        /// AddCustomData.udtSelected (for "noun") or AddCustomAdjective.udtSelected (for
        /// "adjective"). Any other argument does nothing. Each entry's ToString becomes both strVal
        /// and strDesc. If anything throws, the exception is dropped and the earlier array stays in
        /// place, because assignment happens only after the loop completes.
        /// </summary>
        private void updateFACPWithCustomData(string strCustomeType)
        {
            try
            {
                if (strCustomeType == "noun")
                {
                    // The new array is sized to the selection count, so an empty selection gives
                    // an empty customNoun list rather than null.
                    Honeywell.Zenvefen.PKPackage.Panel.Default[] udtDefaults = new Honeywell.Zenvefen.PKPackage.Panel.Default[AddCustomData.udtSelected.Count];
                    for (int i = 0; i < AddCustomData.udtSelected.Count; i++)
                    {
                        udtDefaults[i] = new Honeywell.Zenvefen.PKPackage.Panel.Default();
                        udtDefaults[i].strVal = AddCustomData.udtSelected[i].ToString();
                        udtDefaults[i].strDesc = AddCustomData.udtSelected[i].ToString();
                    }
                    udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault = udtDefaults;
                }
                else if (strCustomeType == "adjective")
                {
                    Honeywell.Zenvefen.PKPackage.Panel.Default[] udtDefaults = new Honeywell.Zenvefen.PKPackage.Panel.Default[AddCustomAdjective.udtSelected.Count];
                    for (int i = 0; i < AddCustomAdjective.udtSelected.Count; i++)
                    {
                        udtDefaults[i] = new Honeywell.Zenvefen.PKPackage.Panel.Default();
                        udtDefaults[i].strVal = AddCustomAdjective.udtSelected[i].ToString();
                        udtDefaults[i].strDesc = AddCustomAdjective.udtSelected[i].ToString();
                    }
                    udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault = udtDefaults;
                }
            }
            catch (Exception exec)
            { }
        }
        /// <summary>
        /// Selection handler for the adjective combo in gridZoneFirstFive. It acts only when
        /// boolForFirstTimeLoading is true. "N/A" is rejected and the combo goes back to "NORTH".
        /// "CUSTOMADJECTIVE" gathers the current adjectives, calls invokeAddAdjective, stores the
        /// result and rebuilds every adjective list. Other values pass through unchanged.
        /// </summary>
        private void ComboAdjective_Index(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading == true)
                {
                    // "N/A" stays in the list but may not be chosen here; lblConte tells the user
                    // why.
                    if (ComboAdjective.Text == "N/A")
                    {
                        ComboAdjective.Text = "NORTH";
                        lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                    }
                    else if (ComboAdjective.Text == "CUSTOMADJECTIVE")
                    {
                        try
                        {
                            // udtZoneAdjectives is static and is refilled from column 3 of both
                            // grids. Empty cells are skipped, so with seven filled rows it holds
                            // seven words in grid order, first grid first.
                            PanelConfigutaion.udtZoneAdjectives.Clear();
                            foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                            {
                                if (rowTemp.Cells[3].Value != null)
                                {
                                    PanelConfigutaion.udtZoneAdjectives.Add(rowTemp.Cells[3].Value.ToString());
                                }
                            }
                            foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                            {
                                if (rowTemp.Cells[3].Value != null)
                                {
                                    PanelConfigutaion.udtZoneAdjectives.Add(rowTemp.Cells[3].Value.ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        { }

                        // The order matters: invokeAddAdjective must finish updating
                        // AddCustomAdjective.udtSelected before updateFACPWithCustomData copies it
                        // into customAdjective.
                        this.invokeAddAdjective();
                        this.updateFACPWithCustomData("adjective");
                        // EndEdit commits the open cell before its column's Items list is cleared
                        // and rebuilt.
                        this.gridZoneFirstFive.EndEdit();
                        this.ColumnAdjective.Items.Clear();
                        // Lists are built as built-in words from zone[0], then custom words, then
                        // the two markers. With 3 built-in and 2 custom adjectives, the list holds
                        // 7 items in that order.
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                        {
                            this.ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                        {
                            this.ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                        }
                        this.ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                        this.ColumnAdjective.Items.Add("N/A");


                        // AdjectiveLastFive gets the same list so both grids offer identical
                        // adjectives.
                        this.AdjectiveLastFive.Items.Clear();
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                        {
                            this.AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                        {
                            this.AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                        }
                        this.AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                        this.AdjectiveLastFive.Items.Add("N/A");

                        // Column 3 of each row is restored by row position from
                        // strZoneNounFirstFive, so that array needs at least as many entries as
                        // the grid has rows.
                        int z = 0;
                        foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                        {
                            this.gridZoneFirstFive[3, z].Value = this.strZoneNounFirstFive[z];
                            z = z + 1;
                        }
                        int s = 0;
                        foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                        {
                            this.gridZoneLastFive[3, s].Value = this.strZoneNounLastFive[s];
                            s = s + 1;
                        }
                        // The live editing combo keeps its own item copy, so it is reloaded from
                        // ColumnAdjective to show the new custom words at once.
                        this.ComboAdjective.Items.Clear();
                        foreach (string name in ColumnAdjective.Items)
                        {
                            this.ComboAdjective.Items.Add(name);
                        }
                        // Without a remembered strPrimaryCustomZoneEnter value, the combo falls
                        // back to "NORTH" rather than keeping "CUSTOMADJECTIVE".
                        if (this.strPrimaryCustomZoneEnter != null)
                        {
                            this.ComboAdjective.Text = this.strPrimaryCustomZoneEnter;
                        }
                        else
                        {
                            this.ComboAdjective.Text = "NORTH";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the rebuild shows a bare "Error" box; lists may then be partly
                // rebuilt.
                MessageBox.Show("Error");
            }
        }
        /// <summary>
        /// Noun counterpart of ComboAdjective_Index for gridZoneFirstFive, working on column 4. It
        /// uses CUSTOMNOUN, invokeAddNoun and customNoun, with "BASEMENT" as the fallback. It also
        /// acts only while boolForFirstTimeLoading is true.
        /// </summary>
        private void ComboNoun_Index(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading == true)
                {
                    if (ComboNoun.Text == "N/A")
                    {
                        ComboNoun.Text = "BASEMENT";
                        lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                    }
                    else if (ComboNoun.Text == "CUSTOMNOUN")
                    {
                        try
                        {
                            // udtZoneNouns is static and is refilled from column 4 of both grids;
                            // null cells are skipped.
                            PanelConfigutaion.udtZoneNouns.Clear();
                            foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                            {
                                if (rowTemp.Cells[4].Value != null)
                                {
                                    PanelConfigutaion.udtZoneNouns.Add(rowTemp.Cells[4].Value.ToString());
                                }
                            }
                            foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                            {
                                if (rowTemp.Cells[4].Value != null)
                                {
                                    PanelConfigutaion.udtZoneNouns.Add(rowTemp.Cells[4].Value.ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        { }

                        // invokeAddNoun runs before updateFACPWithCustomData("noun"), so the copy
                        // picks up the words it just added.
                        this.invokeAddNoun();
                        this.updateFACPWithCustomData("noun");
                        this.gridZoneFirstFive.EndEdit();
                        this.ColumnNoun.Items.Clear();
                        // The noun list order is built-in zone[0] nouns, then custom nouns, then
                        // "CUSTOMNOUN" and "N/A" last.
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                        {
                            this.ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                        {
                            this.ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                        }
                        this.ColumnNoun.Items.Add("CUSTOMNOUN");
                        this.ColumnNoun.Items.Add("N/A");

                        this.NounLastFive.Items.Clear();
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                        {
                            this.NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                        }
                        for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                        {
                            this.NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                        }
                        this.NounLastFive.Items.Add("CUSTOMNOUN");
                        this.NounLastFive.Items.Add("N/A");

                        // Column 4 of each row is restored by row position from
                        // strZoneAdjectivesFirstFive and strZoneAdjectivesLastFive, so each array
                        // must cover its grid's rows.
                        int z = 0;
                        foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                        {
                            this.gridZoneFirstFive[4, z].Value = this.strZoneAdjectivesFirstFive[z];
                            z = z + 1;
                        }
                        int s = 0;
                        foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                        {
                            this.gridZoneLastFive[4, s].Value = this.strZoneAdjectivesLastFive[s];
                            s = s + 1;
                        }
                        // The open editor is refilled from ColumnNoun so the new custom noun is
                        // selectable without reopening the cell.
                        this.ComboNoun.Items.Clear();
                        foreach (string name in ColumnNoun.Items)
                        {
                            this.ComboNoun.Items.Add(name);
                        }
                        if (this.strPrimaryCustomZoneEnter != null)
                        {
                            this.ComboNoun.Text = this.strPrimaryCustomZoneEnter;
                        }
                        else
                        {
                            this.ComboNoun.Text = "BASEMENT";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error");
            }
        }
        /// <summary>
        /// Noun handler for the combo in gridZoneLastFive. Unlike ComboNoun_Index, it runs without
        /// checking boolForFirstTimeLoading. It commits gridZoneLastFive, refills ComboNounLastFive
        /// from NounLastFive, and falls back through strPrimaryCustonZoneEnterLastFive to
        /// "BASEMENT".
        /// </summary>
        private void ComboNounLastFive_Index(object sender, EventArgs e)
        {
            try
            {
                if (ComboNounLastFive.Text == "N/A")
                {
                    ComboNounLastFive.Text = "BASEMENT";
                    lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                }
                else if (ComboNounLastFive.Text == "CUSTOMNOUN")
                {
                    try
                    {
                        // The word list is still gathered from both grids, because the custom noun
                        // list is shared.
                        PanelConfigutaion.udtZoneNouns.Clear();
                        foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                        {
                            if (rowTemp.Cells[4].Value != null)
                            {
                                PanelConfigutaion.udtZoneNouns.Add(rowTemp.Cells[4].Value.ToString());
                            }
                        }
                        foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                        {
                            if (rowTemp.Cells[4].Value != null)
                            {
                                PanelConfigutaion.udtZoneNouns.Add(rowTemp.Cells[4].Value.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    { }

                    this.invokeAddNoun();
                    this.updateFACPWithCustomData("noun");
                    this.gridZoneLastFive.EndEdit();
                    // Both noun columns are rebuilt even though the edit came from the last-five
                    // grid, keeping the two lists the same.
                    this.ColumnNoun.Items.Clear();
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                    {
                        this.ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                    {
                        this.ColumnNoun.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                    }
                    this.ColumnNoun.Items.Add("CUSTOMNOUN");
                    this.ColumnNoun.Items.Add("N/A");

                    this.NounLastFive.Items.Clear();
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault.Length; i++)
                    {
                        this.NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneNoun.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault.Length; i++)
                    {
                        this.NounLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customNoun.udtDefault[i].strVal);
                    }
                    this.NounLastFive.Items.Add("CUSTOMNOUN");
                    this.NounLastFive.Items.Add("N/A");

                    // Column 4 is restored in both grids from the two arrays by row position, last
                    // grid first.
                    int z = 0;
                    foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                    {
                        this.gridZoneLastFive[4, z].Value = this.strZoneAdjectivesLastFive[z];
                        z = z + 1;
                    }
                    int s = 0;
                    foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                    {
                        this.gridZoneFirstFive[4, s].Value = this.strZoneAdjectivesFirstFive[s];
                        s = s + 1;
                    }
                    this.ComboNounLastFive.Items.Clear();
                    foreach (string name in NounLastFive.Items)
                    {
                        this.ComboNounLastFive.Items.Add(name);
                    }
                    if (this.strPrimaryCustonZoneEnterLastFive != null)
                    {
                        this.ComboNounLastFive.Text = this.strPrimaryCustonZoneEnterLastFive;
                    }
                    else
                    {
                        this.ComboNounLastFive.Text = "BASEMENT";
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error");
            }
        }
        /// <summary>
        /// Adjective handler for the combo in gridZoneLastFive. It does not check
        /// boolForFirstTimeLoading. "N/A" reverts to "NORTH", and "CUSTOMADJECTIVE" runs the same
        /// gather, add, store and rebuild steps as ComboAdjective_Index, finishing with
        /// ComboAdjectiveLastFive.
        /// </summary>
        private void ComboAdjectiveLastFive_Index(object sender, EventArgs e)
        {
            try
            {
                if (ComboAdjectiveLastFive.Text == "N/A")
                {
                    ComboAdjectiveLastFive.Text = "NORTH";
                    lblConte.Text = "N/A is only applicable\nWhen custom label is set";
                }
                else if (ComboAdjectiveLastFive.Text == "CUSTOMADJECTIVE")
                {
                    try
                    {
                        PanelConfigutaion.udtZoneAdjectives.Clear();
                        foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                        {
                            if (rowTemp.Cells[3].Value != null)
                            {
                                PanelConfigutaion.udtZoneAdjectives.Add(rowTemp.Cells[3].Value.ToString());
                            }
                        }
                        foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                        {
                            if (rowTemp.Cells[3].Value != null)
                            {
                                PanelConfigutaion.udtZoneAdjectives.Add(rowTemp.Cells[3].Value.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    { }

                    this.invokeAddAdjective();
                    this.updateFACPWithCustomData("adjective");
                    // The last-five grid's edit is committed before its AdjectiveLastFive items
                    // are cleared.
                    this.gridZoneLastFive.EndEdit();
                    this.ColumnAdjective.Items.Clear();
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                    {
                        this.ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                    {
                        this.ColumnAdjective.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                    }
                    this.ColumnAdjective.Items.Add("CUSTOMADJECTIVE");
                    this.ColumnAdjective.Items.Add("N/A");

                    this.AdjectiveLastFive.Items.Clear();
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault.Length; i++)
                    {
                        this.AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneAdjective.udtDefault[i].strVal);
                    }
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault.Length; i++)
                    {
                        this.AdjectiveLastFive.Items.Add(udtFACPForDataPopulation.ConfigData.inputOutput.customAdjective.udtDefault[i].strVal);
                    }
                    this.AdjectiveLastFive.Items.Add("CUSTOMADJECTIVE");
                    this.AdjectiveLastFive.Items.Add("N/A");

                    // Column 3 is restored from strZoneNounLastFive and strZoneNounFirstFive by
                    // row position.
                    int z = 0;
                    foreach (DataGridViewRow rowTemp in this.gridZoneLastFive.Rows)
                    {
                        this.gridZoneLastFive[3, z].Value = this.strZoneNounLastFive[z];
                        z = z + 1;
                    }
                    int s = 0;
                    foreach (DataGridViewRow rowTemp in this.gridZoneFirstFive.Rows)
                    {
                        this.gridZoneFirstFive[3, s].Value = this.strZoneNounFirstFive[s];
                        s = s + 1;
                    }
                    this.ComboAdjectiveLastFive.Items.Clear();
                    foreach (string name in AdjectiveLastFive.Items)
                    {
                        this.ComboAdjectiveLastFive.Items.Add(name);
                    }
                    // strPrimaryCustonZoneEnterLastFive is the last-five grid's own remembered
                    // value; it is separate from the first-five grid's strPrimaryCustomZoneEnter.
                    if (this.strPrimaryCustonZoneEnterLastFive != null)
                    {
                        this.ComboAdjectiveLastFive.Text = this.strPrimaryCustonZoneEnterLastFive;
                    }
                    else
                    {
                        this.ComboAdjectiveLastFive.Text = "NORTH";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error");
            }
        }
        /// <summary>
        /// Turns the shown description into the stored feature value for annBusZPMZoneCall. It acts
        /// only when boolForFirstTimeLoading is true. The first default whose strDesc equals the
        /// combo text supplies both strVal and strDesc. If nothing matches, the feature and
        /// boolValueUpdated stay as they were.
        /// </summary>
        private void cbxAllCallZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (boolForFirstTimeLoading == true)
                {
                    for (int i = 0; i < udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault.Length; i++)
                    {
                        if (cbxAllCallZone.Text == udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[i].strDesc)
                        {
                            // boolValueUpdated is static and is set only when a match is found,
                            // marking the configuration as changed.
                            PanelConfigutaion.boolValueUpdated = true;
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValue =
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[i].strVal;

                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.strFeatureValueDesc =
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusZPMZoneCall.udtDefault[i].strDesc;
                            break;
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void btnReturnToMainScreen_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// F1 help for the service terminal panel. The form is repainted, and fileExists is checked
		/// first. A result of -1 shows strMessage and stops; otherwise the help file opens at the
		/// ServiceTerminal topic. The enum is passed as its integer value written as a string.
		/// </summary>
		private void panServiceTerminal_HelpRequested(object sender, HelpEventArgs hlpevent )
		{
			try
			{
				this.Refresh();
				
				int iRet = fileExists(CustomerDetail.strStaticHelpFile);
				if(iRet == -1)
				{
					MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				Help.ShowHelp(this,CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ServiceTerminal).ToString());
			}
			catch(Exception ex)
			{
				
			}
		}
		/// <summary>
		/// Same help flow as panServiceTerminal_HelpRequested, opening the HelpID.Others topic.
		/// </summary>
		private void gbxCanadianOption_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				this.Refresh();
				
				int iRet = fileExists(CustomerDetail.strStaticHelpFile);
				if(iRet == -1)
				{
					MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				Help.ShowHelp(this,CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.Others).ToString());
			}
			catch(Exception ex)
			{
				
			}
		}
		/// <summary>
		/// Same help flow, opening the HelpID.ANNAudio_25_50ZS topic.
		/// </summary>
		private void gbxAnnZPM_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			try
			{
				this.Refresh();
				
				int iRet = fileExists(CustomerDetail.strStaticHelpFile);
				if(iRet == -1)
				{
					MessageBox.Show(strMessage, "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				Help.ShowHelp(this,CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(HelpIds.HelpID.ANNAudio_25_50ZS).ToString());
			}
			catch(Exception ex)
			{
				
			}
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Sets the six event grids to size their header rows to fit the header text, so long
		/// column titles wrap instead of being cut off.
		/// </summary>
		private void coloumnAutoResize()
		{
			try
			{
                gridNacEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridSystemEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridUploadDownLoadOnPrimaryEvents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridNacEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridSystemEventsSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                gridUploadDownLoadSecondary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			}
			catch(Exception ex)
			{}

		}

		private void button6_Click(object sender, System.EventArgs e)
		{
			
			this.Close();
		}

		private void button3_Click_2(object sender, System.EventArgs e)
		{
            this.Close();
		}

		private void button4_Click_1(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button5_Click_1(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button3_Click_3(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button5_Click_2(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button5_Click_3(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void button6_Click_1(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Prints the history report. The static FACP.iReportType is set to HISTORY before
        /// GenerateCustomerData runs, and the same value is passed in. The wait cursor is restored
        /// in finally, even when generation fails.
        /// </summary>
        private void btnPrintHistory_Click(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType = (int)Honeywell.Zenvefen.PKPackage.Panel.FACP.REPORT_TYPE.HISTORY;
                this.GenerateCustomerData("History", Honeywell.Zenvefen.PKPackage.Panel.FACP.iReportType);
            }
            catch (Exception ex)
            { }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Builds a PDF report of type strType. GenerateXmlData writes the data to the file named
        /// in strFilePath and fills m_oCustomer. MS5ReportLib then turns that file into a PDF and
        /// the XML is deleted. It returns -1 for a bad XML result, a failed report or missing
        /// files. Success, the -1 XML result, I/O errors and other exceptions end with a message
        /// where shown and return 1.
        /// </summary>
        private int GenerateCustomerData(string strType, int nReportType)
        {
            try
            {
                int nReturnValue = -1;
                Honeywell.Zenvefen.PKPackage.Panel.Customer m_oCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                Honeywell.Zenvefen.PKPackage.Panel.FACP m_oFACP = new Honeywell.Zenvefen.PKPackage.Panel.FACP();
                Honeywell.Zenvefen.PKPackage.Panel.Manager m_oManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();

                try
                {
                    try
                    {
                        string strFilePath = "";
                        // A result of 0 means success and -1 means missing supporting files. Any
                        // other code returns -1 at once, with no message.
                        nReturnValue = this.GenerateXmlData(strType, nReportType, m_oFACP, ref m_oCustomer, ref strFilePath, CustomerDetail.intCustId);
                        if (nReturnValue != 0 && nReturnValue != -1)
                        {
                            return -1;
                        }
                        DateTime time = DateTime.Now;
                        // The timestamp uses the current culture's date and time text. Slashes and
                        // colons cannot appear in Windows file names, so both become underscores;
                        // a time of 9:05:07 becomes 9_05_07.
                        string strTimeStampFormat = Convert.ToString(time);
                        string strTimeStampReplaceForwardSlash = strTimeStampFormat.Replace("/", "_");
                        string strTimeStampForReport = strTimeStampReplaceForwardSlash.Replace(":", "_");
                        switch (nReturnValue)
                        {
                            case 0:
                                //All performed successfully
                                //Directory exists if not then create
                                System.IO.DirectoryInfo oDestDir = new System.IO.DirectoryInfo(@"C:\PS-Tools\ConventionalReports\PDFs");
                                // The output folder is created if absent, so the first report on a
                                // machine can still be written.
                                if (!oDestDir.Exists)
                                {
                                    System.IO.Directory.CreateDirectory(@"C:\PS-Tools\ConventionalReports\PDFs");
                                }
                                bool bReport = true;
                                try
                                {
                                    try
                                    {
                                        // The PDF is named <FirstName>_<strType>_<timestamp>.pdf.
                                        // Two reports for the same customer within one second
                                        // would get the same name.
                                        bReport = MS5Report.MS5ReportLib.GenerateReportForUploadDownload(strFilePath, @"C:\PS-Tools\ConventionalReports\PDFs\" + m_oCustomer.FirstName + "_" + strType + "_" + strTimeStampForReport + ".pdf", nReportType);
                                    }
                                    catch (Exception ee)
                                    {
                                        throw ee;
                                    }
                                    // The XML file is deleted whether or not the PDF was made.
                                    // Only an IOException from the delete is ignored here.
                                    try
                                    {
                                        System.IO.FileInfo fiTemp = new System.IO.FileInfo(strFilePath);
                                        fiTemp.Delete();
                                    }
                                    catch (System.IO.IOException exceptionIO)
                                    {
                                    }
                                    if (bReport == false)
                                    {
                                        MessageBox.Show("Problem generating print report for " + strType + " upload.", "PS-Tools Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return -1;
                                    }
                                }
                                catch (TypeInitializationException exceptionType)
                                {
                                    MessageBox.Show("Problem generating print report for " + strType + " upload.", "PS-Tools Print", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return -1;
                                }
                                break;
                            case -1:
                                // The -1 case falls through to the final return 1 after showing
                                // its message.
                                MessageBox.Show("Application could not find supporting files. Application can not continue" + strType, "PS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }

                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        throw;
                    }
                    catch (System.IO.IOException exceptionIO)
                    {
                        MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "PS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (System.IO.FileNotFoundException exceptionFNF)
                {
                    MessageBox.Show("PS-Tools found some file missing or corrupt. Operation can not be performed." + "\n" + "Please repair the PS-Tools from installation setup.", "PS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (m_oCustomer != null) m_oCustomer = null;
                    if (m_oManager != null) m_oManager = null;
                    return -1;
                }
                finally
                {
                    if (m_oCustomer != null) m_oCustomer = null;
                    if (m_oManager != null) m_oManager = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 1;
        }
		#endregion Event hangdlers
	}	
}

/*
 * Common ground of the addressable configuration pages hosted by SystemInformation. A page lays its
 * fields out in rows (caption and control) and binds each control to one FeatureMap of the FACP
 * object it was filled from. Filling shows the stored value; a change by the user writes the value
 * (and its description: the default table's where the feature has one, a text box's text) back into
 * that FACP object and raises SystemInformation.boolDataChange.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using Honeywell.Zenvefen.PKPlus.Panel;

    /// <summary>Reads one feature of a FACP object.</summary>
    public delegate FeatureMap FeatureGetter(FACP objFacp);

    /// <summary>Stores one feature into a FACP object.</summary>
    public delegate void FeatureSetter(FACP objFacp, FeatureMap udtFeature);

    /// <summary>
    /// Base of the configuration pages: rows of captioned controls bound to FeatureMaps.
    /// </summary>
    public class uctrlFeaturePage : UserControl
    {
        /// <summary>The panel object the page was last filled from and writes its edits into.</summary>
        protected FACP objPageFacp;

        /// <summary>True while the page puts stored values into its controls.</summary>
        protected bool bLoading;

        /// <summary>Title line of the page, shown above the rows.</summary>
        protected Label lblTitle;

        /// <summary>The rows of captioned controls.</summary>
        protected TableLayoutPanel tblFields;

        private readonly List<KeyValuePair<Control, Action>> lstLoaders = new List<KeyValuePair<Control, Action>>();

        public uctrlFeaturePage()
        {
            this.lblTitle = new Label();
            this.tblFields = new TableLayoutPanel();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 24;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.tblFields.Dock = DockStyle.Fill;
            this.tblFields.AutoScroll = true;
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.tblFields);
            this.Controls.Add(this.lblTitle);
        }

        /// <summary>
        /// Adds a row: the caption and the given control, which keeps its caption in Tag.
        /// </summary>
        protected T AddRow<T>(string strCaption, T ctrl) where T : Control
        {
            Label lbl = new Label();
            lbl.Text = strCaption;
            lbl.AutoSize = true;
            lbl.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            lbl.Margin = new Padding(3, 6, 3, 3);
            // The last row is an empty filler taking the free space, so the rows keep their size.
            int iRow = Math.Max(this.tblFields.RowStyles.Count - 1, 0);
            if (this.tblFields.RowStyles.Count > iRow)
            {
                this.tblFields.RowStyles[iRow] = new RowStyle(SizeType.AutoSize);
            }
            else
            {
                this.tblFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblFields.RowCount = iRow + 2;
            this.tblFields.Controls.Add(lbl, 0, iRow);
            this.tblFields.Controls.Add(ctrl, 1, iRow);
            ctrl.Tag = lbl;
            return ctrl;
        }

        /// <summary>
        /// Combo box of the feature's choices (its default table). Without a table the value is
        /// typed in.
        /// </summary>
        protected ComboBox AddCombo(string strCaption, FeatureGetter get, FeatureSetter set)
        {
            ComboBox cmb = this.AddRow(strCaption, new ComboBox());
            cmb.Width = 220;
            this.BindCombo(cmb, get, set);
            return cmb;
        }

        /// <summary>Binds an existing combo box to a feature.</summary>
        protected void BindCombo(ComboBox cmb, FeatureGetter get, FeatureSetter set)
        {
            this.AddLoader(cmb, delegate
            {
                FeatureMap udtFeature = get(this.objPageFacp);
                cmb.Items.Clear();
                if (udtFeature.udtDefault != null && udtFeature.udtDefault.Length > 0)
                {
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    foreach (Default udtChoice in udtFeature.udtDefault)
                    {
                        cmb.Items.Add(udtChoice.strDesc);
                    }
                    cmb.SelectedIndex = IndexOfValue(udtFeature);
                }
                else
                {
                    cmb.DropDownStyle = ComboBoxStyle.DropDown;
                    cmb.Text = udtFeature.strFeatureValue;
                }
            });
            EventHandler changed = delegate
            {
                FeatureMap udtFeature = get(this.objPageFacp);
                if (cmb.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    if (cmb.SelectedIndex < 0)
                    {
                        return;
                    }
                    udtFeature.strFeatureValue = udtFeature.udtDefault[cmb.SelectedIndex].strVal;
                    udtFeature.strFeatureValueDesc = udtFeature.udtDefault[cmb.SelectedIndex].strDesc;
                }
                else
                {
                    udtFeature.strFeatureValue = cmb.Text;
                }
                this.Store(udtFeature, set);
            };
            cmb.SelectedIndexChanged += changed;
            cmb.TextUpdate += changed;
        }

        /// <summary>Text box holding the feature's value.</summary>
        protected TextBox AddText(string strCaption, FeatureGetter get, FeatureSetter set)
        {
            TextBox txt = this.AddRow(strCaption, new TextBox());
            txt.Width = 220;
            this.BindText(txt, get, set);
            return txt;
        }

        /// <summary>Binds an existing text box to a feature.</summary>
        protected void BindText(TextBox txt, FeatureGetter get, FeatureSetter set)
        {
            this.AddLoader(txt, delegate { txt.Text = get(this.objPageFacp).strFeatureValue; });
            txt.TextChanged += delegate
            {
                FeatureMap udtFeature = get(this.objPageFacp);
                udtFeature.strFeatureValue = udtFeature.strFeatureValueDesc = txt.Text;
                this.Store(udtFeature, set);
            };
        }

        /// <summary>Check box: checked when the feature value is "1".</summary>
        protected CheckBox AddCheck(string strCaption, FeatureGetter get, FeatureSetter set)
        {
            CheckBox chk = this.AddRow(strCaption, new CheckBox());
            chk.Text = "Enabled";
            this.BindCheck(chk, get, set);
            return chk;
        }

        /// <summary>Binds an existing check box to a feature ("1" checked, "0" not).</summary>
        protected void BindCheck(CheckBox chk, FeatureGetter get, FeatureSetter set)
        {
            this.AddLoader(chk, delegate { chk.Checked = get(this.objPageFacp).strFeatureValue == "1"; });
            chk.CheckedChanged += delegate
            {
                FeatureMap udtFeature = get(this.objPageFacp);
                udtFeature.strFeatureValue = chk.Checked ? "1" : "0";
                udtFeature.strFeatureValueDesc = DescriptionOf(udtFeature, chk.Checked ? "True" : "False");
                this.Store(udtFeature, set);
            };
        }

        /// <summary>
        /// Binds radio buttons to the feature values given beside them; the button whose value is
        /// stored is checked.
        /// </summary>
        protected void BindRadios(FeatureGetter get, FeatureSetter set, RadioButton[] arrRadios, string[] arrValues)
        {
            this.AddLoader(arrRadios[0].Parent ?? arrRadios[0], delegate
            {
                string strValue = get(this.objPageFacp).strFeatureValue;
                for (int i = 0; i < arrRadios.Length; i++)
                {
                    arrRadios[i].Checked = arrValues[i] == strValue;
                }
            });
            for (int i = 0; i < arrRadios.Length; i++)
            {
                RadioButton rad = arrRadios[i];
                string strValue = arrValues[i];
                rad.CheckedChanged += delegate
                {
                    if (!rad.Checked)
                    {
                        return;
                    }
                    FeatureMap udtFeature = get(this.objPageFacp);
                    udtFeature.strFeatureValue = strValue;
                    udtFeature.strFeatureValueDesc = DescriptionOf(udtFeature, rad.Text);
                    this.Store(udtFeature, set);
                };
            }
        }

        private void AddLoader(Control ctrl, Action load)
        {
            this.lstLoaders.Add(new KeyValuePair<Control, Action>(ctrl, load));
        }

        /// <summary>
        /// Shows the stored values of every bound control of the page. A control whose feature
        /// the panel object doesn't have (its part of the model is absent) is disabled.
        /// </summary>
        protected int LoadFeatures(FACP objFacp)
        {
            this.objPageFacp = objFacp;
            this.bLoading = true;
            try
            {
                foreach (KeyValuePair<Control, Action> loader in this.lstLoaders)
                {
                    try
                    {
                        loader.Value();
                    }
                    catch (NullReferenceException)
                    {
                        loader.Key.Enabled = false;
                    }
                }
                return 0;
            }
            finally
            {
                this.bLoading = false;
            }
        }

        /// <summary>
        /// Writes a changed feature back, unless the page is being filled, and marks the
        /// configuration as changed.
        /// </summary>
        protected void Store(FeatureMap udtFeature, FeatureSetter set)
        {
            if (this.bLoading || this.objPageFacp == null)
            {
                return;
            }
            set(this.objPageFacp, udtFeature);
            SystemInformation.boolDataChange = true;
        }

        /// <summary>Index of the stored value in the feature's default table, -1 when absent.</summary>
        protected static int IndexOfValue(FeatureMap udtFeature)
        {
            for (int i = 0; udtFeature.udtDefault != null && i < udtFeature.udtDefault.Length; i++)
            {
                if (udtFeature.udtDefault[i].strVal == udtFeature.strFeatureValue)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Description of the stored value from the default table, else the given text.</summary>
        protected static string DescriptionOf(FeatureMap udtFeature, string strOtherwise)
        {
            int i = IndexOfValue(udtFeature);
            return i < 0 ? strOtherwise : udtFeature.udtDefault[i].strDesc;
        }

        /// <summary>
        /// Scales the page to the screen, as the NFPA pages do, keeping its position.
        /// </summary>
        public void ResolutionHelper()
        {
            this.ResolutionHelper(this.Font, new SizeF(1F, 1F));
        }

        /// <summary>Scales the page to the screen and gives its rows the given font.</summary>
        public void ResolutionHelper(Font font)
        {
            this.ResolutionHelper(font, new SizeF(1F, 1F));
        }

        /// <summary>Scales the page to the screen, then each child by the given size.</summary>
        public void ResolutionHelper(Font font, SizeF size)
        {
            SizeF scalingFactor = new SizeF(
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024,
                Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            this.Scale(scalingFactor);
            foreach (Control childControl in this.Controls)
            {
                childControl.Scale(size);
            }
            this.tblFields.Font = font;
        }

        /// <summary>
        /// On a 120-DPI display the rows take a smaller font so the page keeps its layout.
        /// </summary>
        public void checkDPI()
        {
            this.tblFields.Font = new Font("Tahoma", 7.5F);
        }
    }
}

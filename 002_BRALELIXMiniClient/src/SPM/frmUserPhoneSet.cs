/*
 * Lets the user edit the shared phone setup object GlobalVar.PhoneSetup and save it. On load,
 * BindData fills the location combo from the data dictionary and then binds six controls two-way
 * to that object's properties. The save button passes the same object to CRM_UserPhoneSetupLogic,
 * so the form never copies values between the controls and a separate model.
 */
using System;
using System.Windows.Forms;
using BRALELIX.Mini.Entity.CommonEnum;
using BRALELIX.Mini.Controls;
using BRALELIX.Mini.Client.Logic.Public;
using BRALELIX.Mini.Client.Logic.Business;
using BRALELIX.Mini.Entity.UserModel.Public;
using BRALELIX.Mini.Utility;
using BRALELIX.Mini.Client.Entity;

namespace BRALELIX.Mini.Client.SPM
{
    public partial class frmUserPhoneSet : frmBaseForm
    {
        public frmUserPhoneSet()
        {
            InitializeComponent();
        }

        private void btnPSSave_Click(object sender, EventArgs e)
        {
            // The button is disabled before the save call so a second click cannot start another
            // save while this one runs. It is enabled again only on the failure path.
            this.btnPSSave.Enabled = false;

            var logic = new CRM_UserPhoneSetupLogic();            
            // The bindings use OnPropertyChanged, so every edit is already in PhoneSetup and
            // nothing is read back from the controls.
            // The form closes only after a successful save; on failure it stays open with the message.
            if (IsWcfExeSuccess(logic.SaveCRM_UserPhoneSetup(GlobalVar.PhoneSetup)))
            {
                this.Close();
            }
            else
            {
                this.btnPSSave.Enabled = true;
            }
        }

        private void frmUserPhoneSet_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // The DataSource check here and the DataBindings.Count check below let BindData run
            // again without reloading the dictionary or binding a property twice, which WinForms
            // rejects with an exception.
            if (ucCbxPhoneLocation.DataSource == null)
            {
                var logic = new PUB_DictLogic();
                var dict = logic.GetDataDictByItemCode(DataDictCode.PhoneLocation);
                // The display and value members are set before the DataSource, so the
                // SelectedValue binding below matches PhoneLocation against each item's Value.
                ucCbxPhoneLocation.DisplayMember = "ItemName";
                ucCbxPhoneLocation.ValueMember = "Value";
                ucCbxPhoneLocation.DataSource = dict;
            }
            // When PhoneSetup is null, the controls stay unbound and only the location list is
            // shown.
            if (GlobalVar.PhoneSetup != null)
            {
                // AcceptChanged runs before the bindings are attached, so it comes before any edit
                // made on this form.
                GlobalVar.PhoneSetup.AcceptChanged();
                if (ucCbxPhoneLocation.DataBindings.Count == 0)
                {
                    ucCbxPhoneLocation.DataBindings.Add("SelectedValue", GlobalVar.PhoneSetup, "PhoneLocation", true, DataSourceUpdateMode.OnPropertyChanged);
                    ucTBLocalAreaCode.DataBindings.Add("Text", GlobalVar.PhoneSetup, "LocalAreaCode", true, DataSourceUpdateMode.OnPropertyChanged);
                    ucChxIsSingleNumber.DataBindings.Add("Checked", GlobalVar.PhoneSetup, "IsSingleNumber", true, DataSourceUpdateMode.OnPropertyChanged);
                    ucTBCallInReplacePrefixCount.DataBindings.Add("Text", GlobalVar.PhoneSetup, "CallInReplacePrefixCount", true, DataSourceUpdateMode.OnPropertyChanged);
                    ucTBOutLocalAddPrefix.DataBindings.Add("Text", GlobalVar.PhoneSetup, "OutLocalAddPrefix", true, DataSourceUpdateMode.OnPropertyChanged);
                    ucTBOutLongAddPrefix.DataBindings.Add("Text", GlobalVar.PhoneSetup, "OutLongAddPrefix", true, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }
    }
}

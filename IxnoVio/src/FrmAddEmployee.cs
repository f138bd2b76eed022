/*
 * Shows the employee card for a new or cached employee, and writes the edited fields back into the
 * local EEmployee cache marked as not yet on the server. The constructor fills the lookups, then
 * either stamps a blank employee with the current user, branch and company or copies every cached
 * field into the editors. The two add buttons put a new group or department into the cache and
 * select 0 to stand for it. btnSave_Click turns that 0 into the new object's id, converts editor
 * values with ID and Date, and saves through EEmployee.SetEmployee.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmAddEmployee : Form
    {
        /// <summary>
        /// The employee being edited or created; btnSave_Click writes into this same object, so an
        /// employee that came from the cache is changed in place.
        /// </summary>
        EEmployee employee;
        // A group or department added on this card gets its id when SetOtoProcess sends it.
        EEmployeeGroup newGroup;
        EEmployeeDepartment newDepartment;

        /// <summary>
        /// An employeeID of 0 opens an empty card; any other id edits that employee of the cache.
        /// Saving only changes the EEmployee cache (IsAddedServer=false); SetOtoProcess sends the
        /// groups, the departments and then the employees.
        /// </summary>
        public FrmAddEmployee(int employeeID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpEmployeeGroup(lookUpGroup);
            LookUpEdits.FillLookUpEmployeeDepartment(lookUpDepartment);
            LookUpEdits.FillLookUpBloodGroup(lookUpBloodGroup);
            LookUpEdits.FillLookUpEdicationStatus(lookUpEducationStatus);
            LookUpEdits.FillLookUpCity(lookUpCity);

            // A missing cache entry for a positive id falls through to the blank card below, just
            // like an id of 0.
            employee = employeeID > 0 ? EEmployee.GetEmployee(employeeID) : null;
            if (employee == null)
            {
                // The early return below skips every field copy and the edit title, so a new card
                // starts with empty editors apart from gender, marital status and the active flag.
                employee = new EEmployee { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
                comboGender.SelectedIndex = comboMaritalStatus.SelectedIndex = 0;
                checkIsActive.Checked = true;
                return;
            }
            this.Text = "Personel Kartı Düzenle";
            txtCode.Text = employee.Code;
            txtCardNo.Text = employee.CardNo;
            txtTc.Text = employee.Tc;
            txtRegistrationNumber.Text = employee.RegistrationNumber;
            txtName.Text = employee.Name;
            txtSurName.Text = employee.SurName;
            txtSSKNo.Text = employee.SSKNo;
            lookUpGroup.EditValue = employee.GorupID;
            lookUpDepartment.EditValue = employee.DeparmentID;
            txtMonthlySalary.SetNumericText(employee.MonthlySalary.ToDouble());
            txtDailySalary.SetNumericText(employee.DailySalary.ToDouble());
            // A DateTime? argument picks the object-returning Date overload, so a MinValue or null
            // date leaves the DateEdit empty.
            dateJobStart.EditValue = Date(employee.JobStartDate);
            dateJobFinish.EditValue = Date(employee.JobFinishDate);
            checkIsActive.Checked = employee.IsActive.ToBoolean();
            // Gender 1 Erkek, 2 Kadın; marital status 1 Bekar, 2 Evli; no value selects the empty item.
            comboGender.SelectedIndex = employee.GenderID.ToInt32();
            comboMaritalStatus.SelectedIndex = employee.MaritalStatusID.ToInt32();
            txtPlaceOfBirth.Text = employee.PlaceOfBirth;
            datePlaceOfDate.EditValue = Date(employee.PlaceOfDate);
            lookUpBloodGroup.EditValue = employee.BloodGroupID;
            lookUpEducationStatus.EditValue = employee.EducationStatusID;
            txtMother.Text = employee.Mother;
            txtMotherPhone.Text = employee.MotherPhone;
            txtFather.Text = employee.Father;
            txtFarherPhone.Text = employee.FarherPhone;
            spinBrotherCount.Value = employee.BrotherCount.ToInt32();
            txtDiseases.Text = employee.Diseases;
            txtDriverLicense.Text = employee.DriverLicense;
            txtDriverLicenseNumber.Text = employee.DriverLicenseNumber;
            txtPhone.Text = employee.Phone;
            txtTwoPhone.Text = employee.TwoPhone;
            txtEmail.Text = employee.Email;
            lookUpCity.EditValue = employee.CityID;
            // The district list must hold the chosen city's districts before DistrictID is set, or
            // the saved district would not be among its rows.
            LookUpEdits.FillLookUpDistrict(lookUpDistrict, employee.CityID.ToInt32());
            lookUpDistrict.EditValue = employee.DistrictID;
            memoAddress.Text = employee.Address;
            memoDetail.Text = employee.Detail;
        }

        /// <summary>
        /// Maps a value that ToInt32 turns into 0 or less to null, and keeps any other value:
        /// SelectedIndex 0 gives null, and 2 gives 2.
        /// </summary>
        static int? ID(object value) => value.ToInt32() > 0 ? value.ToInt32() : (int?)null;

        /// <summary>
        /// An editor whose EditValue is not a DateTime, such as a cleared one, gives null.
        /// </summary>
        static DateTime? Date(DateEdit dateEdit) => dateEdit.EditValue is DateTime date ? date : (DateTime?)null;

        // Repository.GetEmployee caches an empty date as DateTime.MinValue; the editor then stays empty.
        static object Date(DateTime? date) => date > DateTime.MinValue ? (object)date.Value : null;

        private void lookUpCity_EditValueChanged(object sender, EventArgs e)
        {
            // The district list is rebuilt for the newly chosen city.
            LookUpEdits.FillLookUpDistrict(lookUpDistrict, lookUpCity.EditValue.ToInt32());
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            string name = "";
            // Cancelling the dialog or entering only spaces returns without creating anything.
            if (MyMessageBox.InputBox("Personel Grubu", "Grup Adı", ref name) != DialogResult.OK || name.Trim() == "")
                return;
            // Only the last group added is kept in newGroup, so after a second add the first one
            // can no longer be resolved through the value 0.
            newGroup = new EEmployeeGroup { Name = name.Trim(), UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID, IsAddedServer = false };
            EEmployeeGroup.SetEmployeeGroup(newGroup);
            // After the refill, 0 is selected; btnSave_Click reads that as newGroup.
            LookUpEdits.FillLookUpEmployeeGroup(lookUpGroup).EditValue = 0;
        }

        private void btnAddDepartment_Click(object sender, EventArgs e)
        {
            string name = "";
            if (MyMessageBox.InputBox("Departman", "Departman Adı", ref name) != DialogResult.OK || name.Trim() == "")
                return;
            newDepartment = new EEmployeeDepartment { Name = name.Trim(), UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID, IsAddedServer = false };
            EEmployeeDepartment.SetEmployeeDepartment(newDepartment);
            // As with groups, selecting 0 points btnSave_Click at newDepartment.
            LookUpEdits.FillLookUpEmployeeDepartment(lookUpDepartment).EditValue = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                MyMessageBox.MyMboxWarning("Lütfen personel adını giriniz..!");
                return;
            }
            // The value 0 is the group or department just added here, known only by its object
            // until it has been sent.
            int? groupID = Equals(lookUpGroup.EditValue, 0) && newGroup != null ? newGroup.GroupID : ID(lookUpGroup.EditValue);
            int? departmentID = Equals(lookUpDepartment.EditValue, 0) && newDepartment != null ? newDepartment.DepartmentID : ID(lookUpDepartment.EditValue);
            // Only 0 stops the save, meaning a new group or department that has no id yet; null
            // means none was chosen and is saved.
            if (groupID == 0 || departmentID == 0)
            {
                MyMessageBox.MyMboxWarning("Yeni grup/departman kaydediliyor, lütfen birkaç saniye sonra tekrar deneyiniz.");
                return;
            }
            employee.Code = txtCode.Text.Trim();
            employee.CardNo = txtCardNo.Text.Trim();
            employee.Tc = txtTc.Text.Trim();
            employee.RegistrationNumber = txtRegistrationNumber.Text.Trim();
            employee.Name = txtName.Text.Trim();
            employee.SurName = txtSurName.Text.Trim();
            employee.SSKNo = txtSSKNo.Text.Trim();
            employee.GorupID = groupID;
            employee.DeparmentID = departmentID;
            employee.MonthlySalary = txtMonthlySalary.GetNumericText();
            employee.DailySalary = txtDailySalary.GetNumericText();
            employee.JobStartDate = Date(dateJobStart);
            employee.JobFinishDate = Date(dateJobFinish);
            employee.IsActive = checkIsActive.Checked;
            // The combo index is stored as the id, so index 0, the empty item, is saved as null,
            // which matches how the constructor reads it back.
            employee.GenderID = ID(comboGender.SelectedIndex);
            employee.MaritalStatusID = ID(comboMaritalStatus.SelectedIndex);
            employee.PlaceOfBirth = txtPlaceOfBirth.Text.Trim();
            employee.PlaceOfDate = Date(datePlaceOfDate);
            employee.BloodGroupID = ID(lookUpBloodGroup.EditValue);
            employee.EducationStatusID = ID(lookUpEducationStatus.EditValue);
            employee.Mother = txtMother.Text.Trim();
            employee.MotherPhone = txtMotherPhone.Text.Trim();
            employee.Father = txtFather.Text.Trim();
            employee.FarherPhone = txtFarherPhone.Text.Trim();
            employee.BrotherCount = spinBrotherCount.Value.ToInt32();
            employee.Diseases = txtDiseases.Text.Trim();
            employee.DriverLicense = txtDriverLicense.Text.Trim();
            employee.DriverLicenseNumber = txtDriverLicenseNumber.Text.Trim();
            employee.Phone = txtPhone.Text.Trim();
            employee.TwoPhone = txtTwoPhone.Text.Trim();
            employee.Email = txtEmail.Text.Trim();
            employee.CityID = ID(lookUpCity.EditValue);
            employee.DistrictID = ID(lookUpDistrict.EditValue);
            employee.Address = memoAddress.Text;
            employee.Detail = memoDetail.Text;
            // The employee is marked as not yet sent again, so SetOtoProcess sends it after the
            // groups and departments it may refer to.
            employee.IsAddedServer = false;
            // If the cache write fails, an error is shown and the form stays open with its
            // entries.
            if (!EEmployee.SetEmployee(employee))
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            Close();
        }
    }
}

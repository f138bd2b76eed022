/*
 * Holds one employee's personal, payroll and contact data as a serializable data contract, and
 * keeps a process-wide static list of employees that the static methods read and write. Readers
 * get either the live list itself or the first entry with a given EmployeeID. Writers either
 * upsert one entry, by removing any existing match and then appending, or clear the list and
 * append a whole batch. Every writer returns a bool instead of throwing, so a failure such as a
 * null argument shows up only as false. The list is shared static state with no locking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class EEmployee : EntityBase
    {
        /// <summary>
        /// Text fields start as empty strings rather than null, and optional IDs and dates start as
        /// null. The two salary amounts start at 0 and IsActive at true, so a new employee is
        /// active with zero pay and zero balance.
        /// </summary>
        public EEmployee()
        {
            this.EmployeeID = 0;
            this.Tc = "";
            this.Code = string.Empty;
            this.CardNo = "";
            this.Name = "";
            this.SurName = "";
            this.RegistrationNumber = "";
            this.SSKNo = "";
            this.GorupID = null;
            this.DeparmentID = null;
            this.GenderID = null;
            this.MonthlySalary = 0;
            this.DailySalary = 0;
            this.JobStartDate = null;
            this.JobFinishDate = null;
            this.Mother = "";
            this.Father = "";
            this.MotherPhone = "";
            this.FarherPhone = "";
            this.BrotherCount = null;
            this.EducationStatusID = null;
            this.MaritalStatusID = null;
            this.BloodGroupID = null;
            this.Diseases = "";
            this.PlaceOfBirth = null;
            this.PlaceOfDate = null;
            this.DriverLicense = "";
            this.DriverLicenseNumber = "";
            this.Phone = "";
            this.TwoPhone = "";
            this.Email = "";
            this.CityID = null;
            this.DistrictID = null;
            this.Address = "";
            this.Detail = "";
            this.IsActive = true;
            this.Balance = 0;
        }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public string Tc { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CardNo { get; set; }

        [DataMember]
        public string RegistrationNumber { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string SurName { get; set; }

        [DataMember]
        public string SSKNo { get; set; }

        [DataMember]
        public int? GorupID { get; set; }

        [DataMember]
        public int? DeparmentID { get; set; }

        [DataMember]
        public int? GenderID { get; set; }

        [DataMember]
        public double? MonthlySalary { get; set; }

        [DataMember]
        public double? DailySalary { get; set; }

        [DataMember]
        public DateTime? JobStartDate { get; set; }

        [DataMember]
        public DateTime? JobFinishDate { get; set; }

        [DataMember]
        public string Mother { get; set; }

        [DataMember]
        public string Father { get; set; }

        [DataMember]
        public string MotherPhone { get; set; }

        [DataMember]
        public string FarherPhone { get; set; }

        [DataMember]
        public int? BrotherCount { get; set; }

        [DataMember]
        public int? EducationStatusID { get; set; }

        [DataMember]
        public int? MaritalStatusID { get; set; }

        [DataMember]
        public int? BloodGroupID { get; set; }

        [DataMember]
        public string Diseases { get; set; }

        [DataMember]
        public string PlaceOfBirth { get; set; }

        [DataMember]
        public DateTime? PlaceOfDate { get; set; }

        [DataMember]
        public string DriverLicense { get; set; }

        [DataMember]
        public string DriverLicenseNumber { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string TwoPhone { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int? CityID { get; set; }

        [DataMember]
        public int? DistrictID { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Detail { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public double Balance { get; set; }

        /// <summary>
        /// Public, so code outside this class can also read or change the shared cache directly,
        /// without going through the Set and Delete methods.
        /// </summary>
        public static List<EEmployee> listEmployee = new List<EEmployee>();

        /// <summary>
        /// Returns the cached list itself, not a copy, so adding to or removing from the result
        /// changes what every later lookup sees.
        /// </summary>
        public static List<EEmployee> GetEmployee()
        {
            return listEmployee;
        }

        /// <summary>
        /// Scans the list and returns the first employee with this ID, or null when none matches.
        /// </summary>
        public static EEmployee GetEmployee(int employeeID)
        {
            return listEmployee.Where(u => u.EmployeeID == employeeID).FirstOrDefault();
        }

        /// <summary>
        /// Empties the whole cache; SetEmployee(List) calls this before loading a new batch.
        /// </summary>
        public static bool DeleteEmployee()
        {
            try
            {
                listEmployee.Clear();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// An ID of 0 is refused with false and leaves the list untouched. Otherwise only the first
        /// match is removed; if there is none, Remove receives null, removes nothing, and the
        /// method still returns true.
        /// </summary>
        public static bool DeleteEmployee(int employeeID)
        {
            try
            {
                if (employeeID == 0)
                    return false;
                listEmployee.Remove(listEmployee.Where(u => u.EmployeeID == employeeID).FirstOrDefault());
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Upserts by ID. If the cache holds an employee 7 and this call passes another employee 7,
        /// the old one is removed and the new one is appended at the end, so list order changes. An
        /// ID of 0 skips the removal, so each call with ID 0 appends one more entry. A null
        /// employee throws on EmployeeID, and the method returns false.
        /// </summary>
        public static bool SetEmployee(EEmployee employee)
        {
            try
            {
                DeleteEmployee(employee.EmployeeID);
                listEmployee.Add(employee);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Replaces the whole cache. The clear runs first, so if AddRange throws on a null list the
        /// method returns false with the cache already empty.
        /// </summary>
        public static bool SetEmployee(List<EEmployee> employee)
        {
            try
            {
                DeleteEmployee();
                listEmployee.AddRange(employee);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}

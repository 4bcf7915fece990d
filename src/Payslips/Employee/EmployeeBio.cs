/*
 * Maps rows of Employee_Record_Bio, with no schema named, to an employee's biographical record. It
 * holds residential and postal addresses, emergency contact, email, phone and fax numbers, job
 * grade, title and function, bank account details, Med_Deps, Med_Date and two EB fields. Every
 * property except DateChangedBank has a Column attribute tying it to an underscore-named column.
 */
using System;
using SA = System.ComponentModel.DataAnnotations.Schema;
using DA = System.ComponentModel.DataAnnotations;

namespace Integrate.Domain.Payslips.Employee
{
    [SA.Table("Employee_Record_Bio")]
    public class EmployeeBio
    {
        /// <summary>
        /// EmployeeId alone is the key, so the table holds at most one bio row per employee id;
        /// Required marks both ids as mandatory for validation.
        /// </summary>
        [DA.Key]
        [DA.Required]
        [SA.Column("Employee_id")]
        public int EmployeeId { get; set; }
        [DA.Required]
        [SA.Column("Employer_id")]
        public int EmployerId { get; set; }
        /// <summary>
        /// The Home_Res_ group stores one address in seven text parts, from unit through to post
        /// code.
        /// </summary>
        [SA.Column("Home_Res_Unit")]
        public String HomeResUnit { get; set; }
        [SA.Column("Home_Res_Complex")]
        public String HomeResComplex { get; set; }
        [SA.Column("Home_Res_Standno")]
        public String HomeResStandNo { get; set; }
        [SA.Column("Home_Res_Name")]
        public String HomeResName { get; set; }
        [SA.Column("Home_Res_Suburb")]
        public String HomeResSuburb { get; set; }
        [SA.Column("Home_Res_Town")]
        public String HomeResTown { get; set; }
        [SA.Column("Home_Res_PostCode")]
        public String HomeResPostCode { get; set; }
        /// <summary>
        /// The postal address is three free-text lines plus a post code.
        /// </summary>
        [SA.Column("Post_Add1")]
        public String PostAdd1 { get; set; }
        [SA.Column("Post_Add2")]
        public String PostAdd2 { get; set; }
        [SA.Column("Post_Add3")]
        public String PostAdd3 { get; set; }
        [SA.Column("Post_PostCode")]
        public String PostPostCode { get; set; }
        [SA.Column("Emergency_Name")]
        public String EmergencyName { get; set; }
        [SA.Column("Emergency_Tel")]
        public String EmergencyTel { get; set; }
        [SA.Column("Emergency_Cell")]
        public String EmergencyCell { get; set; }
        [SA.Column("Email_Addr_Work")]
        public String EmailAddrWork { get; set; }
        [SA.Column("Email_Addr_Pers")]
        public String EmailAddrPers { get; set; }
        [SA.Column("Cell_Pers")]
        public String CellPers { get; set; }
        [SA.Column("Cell_Work")]
        public String CellWork { get; set; }
        [SA.Column("Tel_Home")]
        public String TelHome { get; set; }
        [SA.Column("Tel_Work")]
        public String TelWork { get; set; }
        [SA.Column("FaxNo_Pers")]
        public String FaxNoPers { get; set; }
        [SA.Column("FaxNo_Work")]
        public String FaxNoWork { get; set; }
        [SA.Column("Job_Grade")]
        public String JobGrade { get; set; }
        [SA.Column("Job_Title")]
        public String JobTitle { get; set; }
        [SA.Column("Job_Function")]
        public String JobFunction { get; set; }
        [SA.Column("Title")]
        public String Title { get; set; }
        /// <summary>
        /// All bank details are text, including branch code and account number, so leading zeros
        /// are kept.
        /// </summary>
        [SA.Column("Account_Type")]
        public String AccountType { get; set; }
        [SA.Column("Bank_Name")]
        public String BankName { get; set; }
        [SA.Column("Branch_Name")]
        public String BranchName { get; set; }
        [SA.Column("Branch_Code")]
        public String BranchCode { get; set; }
        [SA.Column("Account_No")]
        public String AccountNo { get; set; }
        [SA.Column("Account_Holder_Name")]
        public String AccountHolderName { get; set; }
        [SA.Column("Med_Deps")]
        public String MedDeps { get; set; }
        /// <summary>
        /// EE_EB_PERC and ER_EB_PERC map to EeEbPerc and ErEbPer, and both may be null.
        /// </summary>
        [SA.Column("EE_EB_PERC")]
        public decimal? EeEbPerc { get; set; }
        [SA.Column("ER_EB_PERC")]
        public decimal? ErEbPer { get; set; }
        /// <summary>
        /// Held as text, not as a date type.
        /// </summary>
        [SA.Column("Med_Date")]
        public String MedDate { get; set; }
        /// <summary>
        /// Has no Column attribute, so it maps to a column named DateChangedBank; it is nullable,
        /// so a row need not record a bank change time.
        /// </summary>
        public DateTime? DateChangedBank { get; set; }
    }
}

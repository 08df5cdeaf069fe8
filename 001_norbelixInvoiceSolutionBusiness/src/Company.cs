using System;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// A company
    /// </summary>
    public class Company
    {
        private int companyId;
        private string companyName = string.Empty;

        #region Properties

        /// <summary>
        /// Company id
        /// </summary>
        public int CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }

        /// <summary>
        /// Company name
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get standard company name
        /// </summary>
        /// <returns>string</returns>
        public static string GetStandardCompanyName()
        {
            // Every member except GetDto is static and takes or returns dtos. Fill is never
            // called, so instance fields stay at their defaults unless set through the properties.
            return CompanyData.GetStandardCompanyName();
        }

        /// <summary>
        /// Get list
        /// </summary>
        /// <returns>List</returns>
        public static IList<CompanyDto> GetList()
        {
            return CompanyData.GetList();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="dto">CompanyDto</param>
        /// <returns>New company id</returns>
        public static int Insert(CompanyDto dto)
        {
            return CompanyData.Insert(dto);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dto">CompanyDto</param>
        /// <returns>Boolean</returns>
        public static bool Update(CompanyDto dto)
        {
            return CompanyData.Update(dto);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="companyId">Company id</param>
        public static void Delete(int companyId)
        {
            // Returns nothing, so a failed delete can only show up as an exception.
            CompanyData.Delete(companyId);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Get dto
        /// </summary>
        /// <returns>CompanyDto</returns>
        public CompanyDto GetDto()
        {
            CompanyDto dto = new CompanyDto();

            dto.CompanyId = this.CompanyId;
            dto.CompanyName = this.companyName;

            return dto;
        }

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="companyDto">CompanyDto</param>
        private void Fill(CompanyDto companyDto)
        {
            companyId = companyDto.CompanyId;
            companyName = companyDto.CompanyName;
        }

        #endregion
    }
}

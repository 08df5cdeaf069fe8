/*
 * Holds one customer's fields and converts them to and from CustomerDto. The constructor fills the
 * fields from a DTO through Fill, and Insert and Update send a fresh GetDto snapshot to
 * CustomerData. The static members pass their arguments straight to CustomerData for listing,
 * lookup, search, delete and existence checks, and they never touch an instance. A field added to
 * the class must be added to both GetDto and Fill, or it will be lost on the way to or from the
 * data layer.
 */
using System.Data.SqlServerCe;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// A customer
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// customerId is the key that Get, Delete and GetCustomerSearchDto take. customerNo is a
        /// separate number, which CheckCustomerNoExists looks up.
        /// </summary>
        private int customerId;
        private int customerNo;
        /// <summary>
        /// The constructor always calls Fill, which replaces these empty-string starting values
        /// with whatever the DTO holds, including null.
        /// </summary>
        private string customerName = string.Empty;
        private string address1 = string.Empty;
        private string address2 = string.Empty;
        private string address3 = string.Empty;
        private string ourRef = string.Empty;
        private string yourRef = string.Empty;
        private string tel = string.Empty;
        private string email = string.Empty;
        private int terms;
        private string note = string.Empty;
        /// <summary>
        /// The discount is copied in and out unchanged, and no range is checked in this class.
        /// </summary>
        private decimal discount;
        private string freeText = string.Empty;
        private string identityNo = string.Empty;

        #region Properties

        /// <summary>
        /// Customer id
        /// </summary>
        public int CustomerId
        {
            get { return customerId; }
            set { customerId = value; }
        }

        /// <summary>
        /// Customer number
        /// </summary>
        public int CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }

        /// <summary>
        /// Customer name
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        /// <summary>
        /// Address 1
        /// </summary>
        public string Address1
        {
            get { return address1; }
            set { address1 = value; }
        }

        /// <summary>
        /// Address 2
        /// </summary>
        public string Address2
        {
            get { return address2; }
            set { address2 = value; }
        }

        /// <summary>
        /// Address 3
        /// </summary>
        public string Address3
        {
            get { return address3; }
            set { address3 = value; }
        }

        /// <summary>
        /// Our reference
        /// </summary>
        public string OurRef
        {
            get { return ourRef; }
            set { ourRef = value; }
        }

        /// <summary>
        /// Your reference
        /// </summary>
        public string YourRef
        {
            get { return yourRef; }
            set { yourRef = value; }
        }

        /// <summary>
        /// Telephone
        /// </summary>
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }

        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Terms
        /// </summary>
        public int Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        /// <summary>
        /// Note
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Discount
        /// </summary>
        public decimal Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        /// <summary>
        /// Freetext
        /// </summary>
        public string FreeText
        {
            get { return freeText; }
            set { freeText = value; }
        }

        /// <summary>
        /// Identity number
        /// </summary>
        public string IdentityNo
        {
            get { return identityNo; }
            set { identityNo = value; }
        }

        #endregion

        /// <summary>
        /// Customer
        /// </summary>
        /// <param name="customerDto">CustomerDto</param>
        public Customer(CustomerDto customerDto)
        {
            // Fill reads every member of the DTO, so a null customerDto throws
            // NullReferenceException here.
            Fill(customerDto);
        }

        #region Methods

        /// <summary>
        /// Get list
        /// </summary>
        /// <returns>List<CustomerDto></returns>
        public static IList<CustomerDto> GetList()
        {
            return CustomerData.GetList();
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="customerId">Customer id</param>
        /// <returns>True if success</returns>
        public static bool Delete(int customerId)
        {
            // The bool comes unchanged from CustomerData.Delete, and this class adds no check of
            // its own.
            return CustomerData.Delete(customerId);
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="customerId">Customer id</param>
        /// <returns>CustomerDto</returns>
        public static CustomerDto Get(int customerId)
        {
            return CustomerData.Get(customerId);
        }

        /// <summary>
        /// Get search
        /// </summary>
        /// <param name="where">Where</param>
        /// <returns>List<CustomerSearchDto></returns>
        public static IList<CustomerSearchDto> GetSearch(string where)
        {
            // The where text reaches CustomerData as given, and this method does no checking or
            // quoting.
            return CustomerData.GetSearch(where);
        }

        /// <summary>
        /// Get search
        /// </summary>
        /// <param name="top">Top</param>
        /// <returns>List<CustomerSearchDto></returns>
        public static IList<CustomerSearchDto> GetSearch(int top)
        {
            // top is passed on unchanged as a number, in place of a where text.
            return CustomerData.GetSearch(top);
        }

        /// <summary>
        /// Get customer search dto
        /// </summary>
        /// <param name="customerId">Customer id</param>
        /// <returns>CustomerSearchDto</returns>
        public static CustomerSearchDto GetCustomerSearchDto(int customerId)
        {
            return CustomerData.GetCustomerSearchDto(customerId);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <returns>IdNoDto</returns>
        public IdNoDto Insert()
        {
            // The returned IdNoDto is not written back into customerId or customerNo. A later
            // Update on this same instance therefore still sends the id and number it held before
            // the insert.
            CustomerDto dto = GetDto();
            return CustomerData.Insert(dto);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns>True if successed</returns>
        public bool Update()
        {
            // The row to change is picked by the customerId this instance currently holds.
            return CustomerData.Update(GetDto());
        }

        public static bool CheckCustomerNoExists(int customerNo)
        {
            // The customer number is passed on unchanged, and the result comes straight back from
            // CustomerData.
            return CustomerData.CheckCustomerNoExists(customerNo);
        }

        /// <summary>
        /// Gives true if there is any customers
        /// </summary>
        /// <returns>bool</returns>
        public static bool CustomerExists(string connectionString)
        {
            // Unlike the other members, this one takes a connection string, which is handed to the
            // data layer as given.
            return CustomerData.CustomerExists(connectionString);
        }

        /// <summary>
        /// Get dto
        /// </summary>
        /// <returns>CustomerDto</returns>
        public CustomerDto GetDto()
        {
            // A new DTO is built on every call, so changing the DTO afterwards does not change
            // this customer.
            CustomerDto customerDto = new CustomerDto();

            customerDto.CustomerId = customerId;
            customerDto.CustomerNo = customerNo;
            customerDto.CustomerName = customerName;
            customerDto.Address1 = address1;
            customerDto.Address2 = address2;
            customerDto.Address3 = address3;
            customerDto.OurRef = ourRef;
            customerDto.YourRef = yourRef;
            customerDto.Tel = tel;
            customerDto.Email = email;
            customerDto.Terms = terms;
            customerDto.Note = note;
            customerDto.Discount = discount;
            customerDto.FreeText = freeText;
            customerDto.IdentityNo = identityNo;

            return customerDto;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Mirrors GetDto member for member, so a customer built from a DTO gives back a DTO with
        /// the same values.
        /// </summary>
        private void Fill(CustomerDto customerDto)
        {
            customerId = customerDto.CustomerId;
            customerNo = customerDto.CustomerNo;
            customerName = customerDto.CustomerName;
            address1 = customerDto.Address1;
            address2 = customerDto.Address2;
            address3 = customerDto.Address3;
            ourRef = customerDto.OurRef;
            yourRef = customerDto.YourRef;
            tel = customerDto.Tel;
            email = customerDto.Email;
            terms = customerDto.Terms;
            note = customerDto.Note;
            discount = customerDto.Discount;
            freeText = customerDto.FreeText;
            identityNo = customerDto.IdentityNo;
        }

        #endregion
    }
}

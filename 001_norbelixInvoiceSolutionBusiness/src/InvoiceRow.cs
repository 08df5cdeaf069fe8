using System;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using static norbelix.InvoiceSolution.Common.PublicGeneral;
using norbelix.InvoiceSolution.Data;
using System.Data.SqlServerCe;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Invoice row for invoices
    /// </summary>
    public class InvoiceRow
    {
        private int invoiceRowId;
        private int invoiceId;
        private Vat vat;
        private string rowText;
        private decimal quantity;
        private decimal unitPrice;
        private decimal amount;
        private int itemId;
        private RowState rowState;
        private int rowIndex;
        private bool isRot;
        private decimal discount;
        private bool isReminderFee;

        /// <summary>
        /// Invoice row
        /// </summary>
        public InvoiceRow() { }

        /// <summary>
        /// Invoice row
        /// </summary>
        /// <param name="invoiceRowDto">InvoiceRowDto</param>
        public InvoiceRow(InvoiceRowDto invoiceRowDto)
        {
            // Fill builds the Vat again from the same dto, so this first instance is replaced
            // straight away.
            vat = new Vat(invoiceRowDto.VatDto);
            Fill(invoiceRowDto);
        }

        #region Properties

        /// <summary>
        /// Invoice row id
        /// </summary>
        public int InvoiceRowId
        {
            get { return invoiceRowId; }
            set { invoiceRowId = value; }
        }

        /// <summary>
        /// Invoice id
        /// </summary>
        public int InvoiceId
        {
            get { return invoiceId; }
            set { invoiceId = value; }
        }

        /// <summary>
        /// Vat
        /// </summary>
        public Vat Vat
        {
            get { return vat; }
            set { vat = value; }
        }

        /// <summary>
        /// Row text
        /// </summary>
        public string RowText
        {
            get { return rowText; }
            set { rowText = value; }
        }

        /// <summary>
        /// Quantity
        /// </summary>
        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// Unit pirce
        /// </summary>
        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Item id
        /// </summary>
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        /// <summary>
        /// Row state
        /// </summary>
        public RowState RowState
        {
            get { return rowState; }
            set { rowState = value; }
        }

        /// <summary>
        /// Row index
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// Is Rot
        /// </summary>
        public bool IsRot
        {
            get { return isRot; }
            set { isRot = value; }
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
        /// Is reminder fee
        /// </summary>
        public bool IsReminderFee
        {
            get { return isReminderFee; }
            set { isReminderFee = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adjust to credit invoice
        /// </summary>
        public void ToCredit()
        {
            // A zero amount is left alone so a free row stays zero, and its unit price is not
            // flipped either. With a nonzero amount both signs flip, e.g. 150 becomes -150.
            // Quantity keeps its sign.
            if (amount != 0)
            {
                amount = amount * -1;
                unitPrice = unitPrice * -1;
            }
        }

        /// <summary>
        /// Get list
        /// </summary>
        /// <param name="invoiceId">Invoice id</param>
        /// <returns>List<InvoiceRowDto></returns>
        public List<InvoiceRowDto> GetList(int invoiceId)
        {
            // Rows come back with prices excluding VAT, and are turned into prices including VAT
            // below when the company shows VAT prices.
            List<InvoiceRowDto> invoiceRowList = InvoiceRowData.GetList(invoiceId);

            // Vat price?
            if (CompanySetting.IsVatPrice)
            {
                SetVatPriceList(invoiceRowList);
            }

            return invoiceRowList;
        }

        /// <summary>
        /// Get sales per item
        /// </summary>
        /// <param name="fromDate">Year-number to start from</param>
        /// <param name="toDate">Year-number to end</param>
        /// <param name="selection">Invoice selection</param>
        /// <returns>List<InvoiceRowDto></returns>
        public static List<InvoiceRowDto> GetSalesPerItem(DateTime fromDate, DateTime toDate, SalesSumsDto.InvoiceSelection selection)
        {
            return InvoiceRowData.GetSalesPerItem(fromDate, toDate, selection);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="transactionCommand">SqlCeCommand</param>
        public void Insert(SqlCeCommand transactionCommand)
        {
            // A zero amount row gets VatId -1 so it carries no VAT. This is checked before the one
            // row case, so a row with all three values at zero never becomes quantity 1.
            if (amount == 0)
            {
                vat.VatId = -1;
            }
            else if (quantity == 0 && unitPrice == 0)
            { 
                // One row invoice
                unitPrice = amount;
                quantity = 1;
            }

            // The dto is taken after the adjustments above so they are saved. The VAT conversion
            // then works on the dto only, which leaves this object's prices as entered.
            InvoiceRowDto dto = GetDto();

            // Vat price? 
            // If unitprice incl vat, set exkl. vat
            if (CompanySetting.IsVatPrice)
            {
                SetUnitPrice(dto);
            }

            // The id is only known after the insert, and the caller's transaction command decides
            // whether it is kept.
            InvoiceRowId = InvoiceRowData.Insert(dto, transactionCommand);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="transactionCommand">SqlCeCommand</param>
        /// <returns>bool</returns>
        public bool Update(SqlCeCommand transactionCommand)
        {
            // Unlike Insert, a row with no quantity and no price is not turned into a one row
            // invoice here.
            if (amount == 0)
            {
                vat.VatId = -1;
            }

            InvoiceRowDto dto = GetDto();

            // Vat price? 
            // If unitprice incl vat, set exkl. vat
            if (CompanySetting.IsVatPrice)
            {
                SetUnitPrice(dto);
            }

            return InvoiceRowData.Update(dto, transactionCommand);
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="transactionCommand">SqlCeCommand</param>
        /// <returns>bool</returns>
        public bool Delete(SqlCeCommand transactionCommand)
        {
            // Always returns true; any failure can only show up as an exception from the data
            // layer.
            InvoiceRowData.Delete(invoiceRowId, transactionCommand);
            
            return true;
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <param name="validationErrors">List<ValidationException></param>
        /// <param name="index">Index for errorrow</param>
        /// <returns>True if valid</returns>
        public bool Validate(IList<ValidationException> validationErrors, int index)
        {
            bool success = true;

            // Rows with zero quantity or zero price are not checked. Otherwise the product rounded
            // to 2 decimals must equal the amount exactly, e.g. 3 x 19.99 = 59.97.
            if (quantity != 0 && unitPrice != 0 && Decimal.Round(quantity * unitPrice, 2) != amount)
            {
                success = false;

                validationErrors.Add(new ValidationException("amount", String.Empty, index));
            }
            
            return success;
        }
        
        /// <summary>
        /// Get dto
        /// </summary>
        /// <returns>InvoiceRowDto</returns>
        public InvoiceRowDto GetDto()
        {
            InvoiceRowDto invoiceRowDto = new InvoiceRowDto();

            invoiceRowDto.InvoiceRowId = InvoiceRowId;
            invoiceRowDto.VatDto = vat.GetDto();
            invoiceRowDto.InvoiceId = InvoiceId;
            invoiceRowDto.Text = RowText;
            invoiceRowDto.Quantity = Quantity;
            invoiceRowDto.UnitPrice = UnitPrice;
            invoiceRowDto.Amount = Amount;
            invoiceRowDto.ItemId = itemId;
            invoiceRowDto.RowState = rowState;
            invoiceRowDto.RowIndex = rowIndex;
            invoiceRowDto.IsRot = isRot;
            invoiceRowDto.Discount = discount;
            invoiceRowDto.IsReminderFee = isReminderFee;

            return invoiceRowDto;
        }

        /// <summary>
        /// Get reminder fee row
        /// </summary>
        /// <param name="invoiceId">Invoice id</param>
        /// <returns>InvoiceRowDto</returns>
        public static InvoiceRowDto GetReminderRow(int invoiceId)
        {
            InvoiceRowDto invoiceRowDto = new InvoiceRowDto();

            invoiceRowDto.InvoiceId = invoiceId;
            
            // Reminder fee rows carry no VAT, as VatId -1 shows, and have no item, as ItemId -1
            // shows.
            invoiceRowDto.VatDto.VatId = -1;

            // Text
            invoiceRowDto.Text = CompanySetting.ReminderFeeText;
            
            // Count
            invoiceRowDto.Quantity = 1;

            // Price
            invoiceRowDto.UnitPrice = CompanySetting.ReminderFee;

            // Amount
            invoiceRowDto.Amount = CompanySetting.ReminderFee;

            // Item id
            invoiceRowDto.ItemDto.ItemId = -1;

            // Is Rot
            invoiceRowDto.IsRot = false;

            // Discount
            invoiceRowDto.Discount = 0;

            // Is reminderfee
            invoiceRowDto.IsReminderFee = true;

            return invoiceRowDto;
        }

        /// <summary>
        /// Reminder fee row exist check
        /// </summary>
        /// <param name="invoiceId">Invoice id</param>
        /// <returns>True if exists</returns>
        public static bool ReminderRowExists(int invoiceId)
        {
            // Used to keep one invoice from getting a second reminder fee row.
            return InvoiceRowData.ReminderRowExists(invoiceId);
        }

        #endregion

        #region Private

        /// <summary>
        /// Set vat price list incl. vat
        /// </summary>
        /// <param name="list">List<InvoiceRowDto></param>
        private void SetVatPriceList(IList<InvoiceRowDto> list)
        {
            foreach (InvoiceRowDto dto in list)
            {
                SetVatPrice(dto);
            }
        }

        /// <summary>
        /// Set unit price when vat price
        /// </summary>
        /// <param name="dto">InvoiceRowDto</param>
        private void SetUnitPrice(InvoiceRowDto dto)
        {
            // Turns a price including VAT into one without. With VAT 25, 125 / 1.25 = 100. The
            // unit price is not rounded but the amount is rounded to 2 decimals, so several round
            // trips may drift by a cent.
            decimal unitPrice = dto.UnitPrice;
            decimal amount = dto.Amount;

            // Override unit price with exkl.vat unit price
            dto.UnitPrice = unitPrice / (1 + dto.VatDto.VatValue / 100);

            // Override amount with exkl.vat amount
            dto.Amount = Decimal.Round(amount / (1 + dto.VatDto.VatValue / 100), 2);
        }

        /// <summary>
        /// Set vat priceper InvoiceRowDto
        /// </summary>
        /// <param name="dto">InvoiceRowDto</param>
        private void SetVatPrice(InvoiceRowDto dto)
        {
            // The amount is worked out again from the rounded unit price instead of the stored
            // amount, e.g. 10.004 x 1.25 = 12.505 rounds to 12.50 (banker's rounding), times 3 =
            // 37.50. A stored amount that is not quantity times unit price, such as a row with an
            // amount only, is worked out from the stored amount: 100 with VAT 25 becomes 125.
            decimal unitPrice = dto.UnitPrice;
            decimal amount = dto.Amount;

            // Override unit price with vat unit price
            dto.UnitPrice = Decimal.Round(unitPrice * (1 + dto.VatDto.VatValue / 100), 2);

            // Override amount with vat amount
            dto.Amount = amount == Decimal.Round(unitPrice * dto.Quantity, 2)
                ? Decimal.Round(dto.UnitPrice * dto.Quantity, 2)
                : Decimal.Round(amount * (1 + dto.VatDto.VatValue / 100), 2);
        }

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="invoiceRowDto">InvoiceRowDto</param>
        private void Fill(InvoiceRowDto invoiceRowDto)
        {
            InvoiceRowId = invoiceRowDto.InvoiceRowId;
            InvoiceId = invoiceRowDto.InvoiceId;
            vat = new Vat(invoiceRowDto.VatDto);
            RowText = invoiceRowDto.Text;
            Quantity = invoiceRowDto.Quantity;
            UnitPrice = invoiceRowDto.UnitPrice;
            Amount = invoiceRowDto.Amount;
            itemId = invoiceRowDto.ItemId;
            rowState = invoiceRowDto.RowState;
            rowIndex = invoiceRowDto.RowIndex;
            isRot = invoiceRowDto.IsRot;
            discount = invoiceRowDto.Discount;
            isReminderFee = invoiceRowDto.IsReminderFee;
        }

        #endregion
    }
}

/*
 * Loads, saves, credits and validates a single invoice, and builds sales and bookkeeping reports
 * from stored invoices. An Invoice is built from an InvoiceDto, whose fields and row DTOs are
 * copied into fields and InvoiceRow objects. GetDto turns the current state back into a new
 * InvoiceDto, which is what the data layer receives. Insert, Update and Delete each open their own
 * SQL Server Compact connection and run the header and row commands in one transaction, which is
 * rolled back and rethrown on any exception. Crediting marks the original as credited, then turns
 * this same object into a new credit invoice and inserts it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Data;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;


namespace norbelix.InvoiceSolution.Business {
  public class Invoice {
    #region enums

    /// <summary>
    /// Chooses how GetSales groups its result: one entry per run of consecutive invoices with the
    /// same customer, or one entry per invoice.
    /// </summary>
    public enum Sales {
      PerOrganizaton,
      PerInvoice
    }

    #endregion enums

    #region variables

    private int invoiceId;
    private Customer customer;
    private int invoiceNo;
    private DateTime invoiceDate;
    private DateTime dueDate;
    private int daysNet;
    private string ourRef;
    private string yourRef;
    private string address1;
    private string address2;
    private string address3;

    private bool isPaid;
    private DateTime payDate;
    private bool isSent;
    private bool isCredited;
    private DateTime creditDate;
    private string freeText;
    private string versionId;
    private string userName;
    private string title;

    /// <summary>
    /// True on an invoice created by CreditInvoice, whose originId then holds the InvoiceId of the
    /// invoice it credits.
    /// </summary>
    private bool isCreditInvoice;
    private int originId;
    private IList<InvoiceRow> invoiceRows;
    /// <summary>
    /// Stays null until Validate first runs, so ValidationErrors returns null before that.
    /// </summary>
    private IList<ValidationException> validationErrors;
    #endregion variables

    /// <summary>
    /// The row list must exist before Fill runs, because Fill appends one InvoiceRow per row DTO to
    /// it. Fill also replaces the Customer created here with another one built from the same DTO.
    /// </summary>
    public Invoice(InvoiceDto invoiceDto) {
      customer = new Customer(invoiceDto.CustomerDto);
      invoiceRows = new List<InvoiceRow>();
      Fill(invoiceDto);
    }

    #region properties
    public int InvoiceId {
      get { return invoiceId; }
      set { invoiceId = value; }
    }
    public Customer Customer {
      get { return customer; }
      set { customer = value; }
    }
    public int InvoiceNo {
      get { return invoiceNo; }
      set { invoiceNo = value; }
    }
    public DateTime InvoiceDate {
      get { return invoiceDate; }
      set { invoiceDate = value; }
    }
    public DateTime DueDate {
      get { return dueDate; }
      set { dueDate = value; }
    }
    public int DaysNet {
      get { return daysNet; }
      set { daysNet = value; }
    }
    public string OurRef {
      get { return ourRef; }
      set { ourRef = value; }
    }
    public string YourRef {
      get { return yourRef; }
      set { yourRef = value; }
    }
    public string Address1 {
      get { return address1; }
      set { address1 = value; }
    }
    public string Address2 {
      get { return address2; }
      set { address2 = value; }
    }
    public string Address3 {
      get { return address3; }
      set { address3 = value; }
    }
    public bool IsPaid {
      get { return isPaid; }
      set { isPaid = value; }
    }
    public DateTime PayDate {
      get { return payDate; }
      set { payDate = value; }
    }
    public bool IsSent {
      get { return isSent; }
      set { isSent = value; }
    }
    public bool IsCredited {
      get { return isCredited; }
      set { isCredited = value; }
    }
    public DateTime CreditDate {
      get { return creditDate; }
      set { creditDate = value; }
    }
    public string FreeText {
      get { return freeText; }
      set { freeText = value; }
    }
    public string VersionId {
      get { return versionId; }
      set { versionId = value; }
    }
    public string UserName {
      get { return userName; }
      set { userName = value; }
    }
    public string Title {
      get { return title; }
      set { title = value; }
    }
    /// <summary>
    /// Returns the field itself, not a copy, so rows added or removed through it are the ones
    /// Insert, Update, Delete and GetDto work on.
    /// </summary>
    public IList<InvoiceRow> InvoiceRows {
      get { return invoiceRows; }
    }
    public IList<ValidationException> ValidationErrors {
      get { return validationErrors; }
    }
    public bool IsCreditInvoice {
      get { return isCreditInvoice; }
      set { isCreditInvoice = value; }
    }
    public int OriginId {
      get { return originId; }
      set { originId = value; }
    }
    #endregion properties

    #region static

    /// <summary>
    /// Gets all invoices that are credit invoices.
    /// </summary>
    public static IList<InvoiceSearchDto> GetAllCreditInvoice() {
      return InvoiceData.GetAllCreditInvoice();
    }

    public static IList<InvoiceSearchDto> GetSearch(string where, bool excludeCreditInvoices) {
      return InvoiceData.GetSearch(where, excludeCreditInvoices);
    }
    public static InvoiceSearchDto GetInvoiceSearchDto(int invoiceId) {
      return InvoiceData.GetInvoiceSearchDto(invoiceId);
    }
    public static IList<InvoiceSearchDto> GetSearch(int top, bool excludeCreditInvoices) {
      return InvoiceData.GetSearch(top, excludeCreditInvoices);
    }

    /// <summary>
    /// Gets InvoiceDto and fill invoicerow's list
    /// </summary>
    public static InvoiceDto Get(int invoiceId) {
      // The header comes from InvoiceData, then the Reminded flag and the rows are added from
      // their own lookups.
      InvoiceDto idto = InvoiceData.Get(invoiceId);
      idto.Reminded = Reminder.IsReminded(invoiceId);
      InvoiceRow ir = new InvoiceRow();
      idto.SetRowList(ir.GetList(invoiceId));
      return idto;
    }

    public static int GetNo(int invoiceId) {
      return InvoiceData.GetNo(invoiceId);
    }
    public static bool CheckInvoiceNoExists(int invoiceNo) {
      return InvoiceData.CheckInvoiceNoExists(invoiceNo);
    }

    public static IList<BookkeepingDto> BookkeepingReport(DateTime fromDate, DateTime toDate, bool all) {
      // Every invoice in the date range is loaded with its rows and wrapped in an Invoice, so its
      // row amounts can be turned into RealTime sums below.
      IList<InvoiceDto> invoiceDtoList = InvoiceData.GetBookkeepingInvoiceList(fromDate, toDate);
      IList<Invoice> invoiceList = new List<Invoice>();
      IList<InvoiceRowDto> list;
      InvoiceRow ir = new InvoiceRow();
      Invoice i;
      foreach (InvoiceDto idto in invoiceDtoList) {
        list = ir.GetList(idto.InvoiceId);
        idto.SetRowList(list);
        i = new Invoice(idto);
        invoiceList.Add(i);
      }

      // Each bookkeeping event is matched to its invoice by InvoiceId with a linear search, and
      // the first match fills RealTimeDto and InvoiceDto and ends the search. An event with no
      // matching invoice keeps those two values as GetInvoiceEvents returned them.
      IList<BookkeepingDto> bookList = InvoiceData.GetInvoiceEvents(fromDate, toDate, all);
      foreach (BookkeepingDto bdto in bookList) {
        foreach (Invoice invoice in invoiceList) {
          if (bdto.InvoiceId == invoice.InvoiceId) {
            bdto.RealTimeDto = RealTime.Get(invoice.GetRealTimeRowList(), invoice.isCreditInvoice, false);
            bdto.InvoiceDto = invoice.GetDto();
            break;
          }
        }
      }
      return bookList;
    }
    #endregion static

    #region interface

    public void SetInvoiceRows(IList<InvoiceRow> values) {
      // The old list is emptied before it is replaced, so a caller still holding the list from
      // InvoiceRows sees it become empty. The given list is then used directly, not copied.
      invoiceRows.Clear();
      invoiceRows = values;
    }

    /// <summary>
    /// Insert a new invoice and its rows
    /// </summary>
    public IdNoDto Insert() {
      IdNoDto dto = new IdNoDto();
      // The current user is written only into the DTO being saved, not into the userName field as
      // Update does.
      InvoiceDto idto = GetDto();
      //Ensure that the correct user id saved
      idto.UserName = PublicGeneral.GetCurrentUser();
      using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString)) {
        conn.Open();
        SqlCeTransaction trans = conn.BeginTransaction();
        try {
          SqlCeCommand cmd = conn.CreateCommand();
          SqlCeCommand cmd1 = conn.CreateCommand();
          cmd.Transaction = trans;
          cmd1.Transaction = trans;
          // The header is inserted first because the Id it returns is given to each row before
          // that row is inserted. If a later insert throws, the rows keep that InvoiceId even
          // though the transaction is rolled back.
          dto = InvoiceData.Insert(idto, cmd);
          foreach (InvoiceRow row in invoiceRows) {
            row.InvoiceId = dto.Id;
            row.Insert(cmd1);
          }
          trans.Commit();
        } catch (SqlCeException) {
          trans.Rollback();
          throw;
        } catch (Exception) {
          trans.Rollback();
          throw;
        } finally {
          conn.Close();
        }
      }
      return dto;
    }

    /// <summary>
    /// Update an existing invoice including all rows
    /// </summary>
    public void Update() {
      //Be ensured that the correct user id saved
      userName = PublicGeneral.GetCurrentUser();
      using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString)) {
        conn.Open();
        SqlCeTransaction trans = conn.BeginTransaction();
        try {
          SqlCeCommand cmd = conn.CreateCommand();
          SqlCeCommand cmd1 = conn.CreateCommand();
          cmd.Transaction = trans;
          cmd1.Transaction = trans;
          InvoiceDto dto = GetDto();
          InvoiceData.Update(dto, cmd);
          // The row state decides the command: New rows are inserted, Deleted rows deleted and
          // Modified rows updated. Rows in any other state cause no database command.
          foreach (InvoiceRow row in InvoiceRows) {
            // Setting InvoiceId on every row ties rows added to this object to this invoice before
            // they are inserted.
            row.InvoiceId = invoiceId;
            switch (row.RowState) {
              case PublicGeneral.RowState.New:
                row.Insert(cmd1);
                break;
              case PublicGeneral.RowState.Deleted:
                row.Delete(cmd1);
                break;
              case PublicGeneral.RowState.Modified:
                row.Update(cmd1);
                break;
            }
          }
          // CommitMode.Immediate makes SQL Server Compact flush the committed changes to the
          // database file at once.
          trans.Commit(CommitMode.Immediate);
        } catch (SqlCeException) {
          // A SqlCeException is rolled back and rethrown, so the caller sees that nothing was saved.
          trans.Rollback();
          throw;
        } catch (Exception) {
          trans.Rollback();
          throw;
        } finally {
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Delete an existing invoice including all rows
    /// </summary>
    public bool Delete() {
      using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString)) {
        conn.Open();
        SqlCeTransaction trans = conn.BeginTransaction();
        try {
          SqlCeCommand cmd = conn.CreateCommand();
          SqlCeCommand cmd1 = conn.CreateCommand();
          SqlCeCommand cmd2 = conn.CreateCommand();
          cmd.Transaction = trans;
          cmd1.Transaction = trans;
          cmd2.Transaction = trans;
          // Rows are deleted first, then the reminders for this invoice, and the invoice record
          // last, all in one transaction. Only the rows held in this object's list are deleted
          // here.
          foreach (InvoiceRow row in invoiceRows) {
            row.Delete(cmd2);
          }
          ReminderData.Delete(invoiceId, cmd1);
          InvoiceData.Delete(invoiceId, cmd);
          trans.Commit(CommitMode.Immediate);
        } catch (SqlCeException) {
          // A SqlCeException is rolled back and rethrown here as well.
          trans.Rollback();
          throw;
        } catch (Exception) {
          trans.Rollback();
          throw;
        } finally {
          conn.Close();
        }
      }
      // This is always true when reached. A database failure is reported through an exception.
      return true;
    }

    /// <summary>
    /// Creates a credit invoice, to credit this invoice.
    /// </summary>
    public InvoiceDto CreditInvoice(string creditTitle) {
      // Order matters: SetOriginalCredited saves while invoiceId still names the original, and
      // CreateCreditInvoice then reuses this object for the new invoice. The returned DTO
      // therefore describes the credit invoice, not the original.
      SetOriginalCredited();
      CreateCreditInvoice(creditTitle);
      return GetDto();
    }

    public static bool IsLastNo(int invoiceNo) {
      return InvoiceData.IsLastNo(invoiceNo);
    }

    /// <summary>
    /// Set the original invoice to credited.
    /// </summary>
    private void SetOriginalCredited() {
      // Only the in-memory CreditDate is set to today, and the DTO built from the whole object is
      // passed to InvoiceData.SetCredited.
      CreditDate = DateTime.Now.Date;
      InvoiceData.SetCredited(GetDto());
    }

    /// <summary>
    /// Create a new invoice and a identical original inoice rows
    /// with negative amount.
    /// </summary>
    private void CreateCreditInvoice(string creditTitle) {
      // Example: crediting invoice 57 sets originId to 57 and invoiceId to 0 until Insert returns
      // the new id. Sent and paid are cleared and both dates become today, so the credit invoice
      // is due on the day it is created.
      originId = invoiceId;
      invoiceId = 0;
      isCreditInvoice = true;
      isSent = false;
      isPaid = false;

      invoiceDate = DateTime.Now.Date;
      dueDate = invoiceDate;
      freeText = string.Empty;
      invoiceNo = 0; //set to 0 and will be set by database
      title = creditTitle;
      // ToCredit changes each row in place before Insert saves it, so this object's rows no longer
      // hold the original values afterwards.
      foreach (InvoiceRow row in invoiceRows) {
        row.ToCredit();
      }
      IdNoDto ino = Insert();
      // The id and number assigned by the database are copied back so that GetDto in CreditInvoice
      // returns the saved credit invoice.
      invoiceId = ino.Id;
      invoiceNo = ino.No;
    }

    public bool Validate() {
      bool isOk = true;
      // The list is reused and cleared, so errors from an earlier call do not remain.
      if (validationErrors == null) {
        validationErrors = new List<ValidationException>();
      } else {
        validationErrors.Clear();
      }

      // A CustomerId of -1 fails validation and adds an error keyed CustomerId with an empty
      // second argument.
      if (customer.CustomerId == -1) {
        isOk = false;
        ValidationErrors.Add(new ValidationException("CustomerId", string.Empty));
      }

      int invoiceRowNo = 0;
      // Every row is validated even after a failure, so all errors are collected. Each row gets
      // its zero-based position, for example 0, 1 and 2 for three rows.
      foreach (InvoiceRow invoiceRow in InvoiceRows) {
        if (!invoiceRow.Validate(validationErrors, invoiceRowNo)) {
          isOk = false;
        }
        ++invoiceRowNo;
      }
      return isOk;
    }

    #endregion interface

    #region private

    /// <summary>
    /// Builds a new DTO from the current fields and adds each row's own DTO to its RowList. The
    /// data layer and CreditInvoice work on this DTO.
    /// </summary>
    public InvoiceDto GetDto() {
      InvoiceDto dto = new InvoiceDto();
      dto.InvoiceId = invoiceId;
      dto.CustomerDto = customer.GetDto();
      dto.InvoiceNo = invoiceNo;
      dto.InvoiceDate = invoiceDate;
      dto.DueDate = dueDate;
      dto.OurRef = ourRef;
      dto.YourRef = yourRef;
      dto.Address1 = address1;
      dto.Address2 = address2;
      dto.Address3 = address3;
      dto.IsPaid = isPaid;
      dto.PayDate = payDate;
      dto.IsSent = isSent;
      dto.IsCredited = isCredited;
      dto.CreditDate = creditDate;
      dto.FreeText = freeText;
      dto.VersionId = VersionId;
      dto.Title = title;
      dto.IsCreditInvoice = isCreditInvoice;
      dto.OriginId = originId;
      dto.UserName = userName;
      foreach (InvoiceRow row in invoiceRows) {
        dto.RowList.Add(row.GetDto());
      }
      return dto;
    }

    /// <summary>
    /// Get a list of amount and vat for every invoicerow with a non-zero amount
    /// </summary>
    private IList<RealTimeRowDto> GetRealTimeRowList() {
      RealTimeRowDto dto;
      IList<RealTimeRowDto> list = new List<RealTimeRowDto>();
      decimal amount, vatValue;
      // Rows with a zero amount are skipped. When CompanySetting.IsVatPrice is set, row amounts
      // include VAT and are turned into net amounts: 125 with 25 percent VAT gives 125 / 1.25 =
      // 100.
      foreach (InvoiceRow row in invoiceRows) {
        amount = row.Amount;
        if (amount != 0) {
          vatValue = row.Vat.VatValue;
          if (CompanySetting.IsVatPrice) {
            amount = amount / (1 + (vatValue / 100));
          }
          dto = new RealTimeRowDto(vatValue, amount, row.IsRot, row.Discount);
          list.Add(dto);
        }
      }
      return list;
    }

    private void Fill(InvoiceDto invoiceDto) {
      invoiceId = invoiceDto.InvoiceId;
      customer = new Customer(invoiceDto.CustomerDto);
      invoiceNo = invoiceDto.InvoiceNo;
      invoiceDate = invoiceDto.InvoiceDate;
      dueDate = invoiceDto.DueDate;
      daysNet = invoiceDto.DaysNet;
      ourRef = invoiceDto.OurRef;
      yourRef = invoiceDto.YourRef;
      address1 = invoiceDto.Address1;
      address2 = invoiceDto.Address2;
      address3 = invoiceDto.Address3;
      isPaid = invoiceDto.IsPaid;
      payDate = invoiceDto.PayDate;
      isSent = invoiceDto.IsSent;
      isCredited = invoiceDto.IsCredited;
      creditDate = invoiceDto.CreditDate;
      freeText = invoiceDto.FreeText;
      versionId = invoiceDto.VersionId;
      title = invoiceDto.Title;
      isCreditInvoice = invoiceDto.IsCreditInvoice;
      originId = invoiceDto.OriginId;
      foreach (InvoiceRowDto row in invoiceDto.RowList) {
        invoiceRows.Add(new InvoiceRow(row));
      }
    }

    /// <summary>
    /// Gets a list of payed invoices and calculates net, vat and total sums.
    /// </summary>
    public static IList<SalesSumsDto> GetSales(DateTime fromDate, DateTime toDate, Sales sales, SalesSumsDto.SortOrder sortOrder,
SalesSumsDto.InvoiceSelection selection) {

      // Stays null if sales matches neither case below.
      IList<SalesSumsDto> sumsList = null;

      IList<InvoiceDto> invoiceDtoList = InvoiceData.GetInvoiceSales(fromDate, toDate, selection);
      IList<InvoiceDto> dtoList = new List<InvoiceDto>();
      InvoiceRow ir = new InvoiceRow();
      Invoice i;
      // Each sales invoice gets its rows and is passed through Invoice and back through GetDto
      // before grouping.
      foreach (InvoiceDto idto in invoiceDtoList) {
        idto.SetRowList(ir.GetList(idto.InvoiceId));
        i = new Invoice(idto);
        dtoList.Add(i.GetDto());
      }

      switch (sales) {
        case Sales.PerOrganizaton:
          sumsList = SalesPerCustomer(dtoList, sortOrder);
          break;
        case Sales.PerInvoice:
          sumsList = SalesPerInvoice(dtoList, sortOrder);
          break;
      }
      return sumsList;
    }

    public static RealTimeDto GetRealTimeDto(InvoiceDto dto, bool isRot) {
      // The DTO is wrapped in an Invoice only to reuse GetRealTimeRowList. The credit flag and
      // isRot are passed on to RealTime.Get.
      Invoice i = new Invoice(dto);
      IList<RealTimeRowDto> list = i.GetRealTimeRowList();
      return RealTime.Get(list, i.IsCreditInvoice, isRot);
    }

    /// <summary>
    /// Handles the lists for the report
    /// </summary>
    private static IList<SalesSumsDto> SalesPerCustomer(IList<InvoiceDto> sumList, SalesSumsDto.SortOrder sortOrder) {
      // Groups consecutive invoices with the same CustomerId into one entry, so the input must be
      // ordered by customer. Customers A, A, B give two entries, but A, B, A give three.
      int actualCustomerId = 0;
      List<SalesSumsDto> tmpList = new List<SalesSumsDto>();
      SalesSumsDto tmpDto = null;
      SalesSumsDto totalDto = new SalesSumsDto();
      RealTimeDto realTimeDto;
      foreach (InvoiceDto dto in sumList) {
        if (actualCustomerId != dto.CustomerDto.CustomerId) {
          if (tmpDto != null) {
            tmpList.Add(tmpDto);
          }
          tmpDto = new SalesSumsDto();
          tmpDto.Specification = dto.CustomerDto.CustomerShortName;
        }
        realTimeDto = GetRealTimeDto(dto, false);

        tmpDto.NetSum += realTimeDto.NetSum;
        tmpDto.VatSum += realTimeDto.VatSum;
        tmpDto.TotalSum += realTimeDto.TotalSum;
        totalDto.NetSum += realTimeDto.NetSum;
        totalDto.VatSum += realTimeDto.VatSum;
        totalDto.TotalSum += realTimeDto.TotalSum;

        actualCustomerId = dto.CustomerDto.CustomerId;
      }
      if (tmpDto != null) {
        tmpList.Add(tmpDto);
      }
      // The grand total is inserted at index 0 after sorting, so it never takes part in the sort.
      // An empty input returns an empty list without a total entry.
      if (tmpList.Count > 0) {
        switch (sortOrder) {
          case SalesSumsDto.SortOrder.TotalSum:
            // TotalSum order uses SalesSumsDto's own comparison, and InvoiceName order compares
            // the Specification text.
            tmpList.Sort();
            break;
          case SalesSumsDto.SortOrder.InvoiceName:
            tmpList.Sort(new Comparison<SalesSumsDto>(SalesSumsDto.CompareBySpecification)); break;
        }
        tmpList.Insert(0, totalDto); //add the total dto
      }
      return tmpList;
    }

    /// <summary>
    /// Return a list of items and sum for the selected datas
    /// </summary>
    public static IList<SalesSumsDto> GetSalesPerItem(DateTime fromDate, DateTime toDate, SalesSumsDto.SortOrder sortOrder, SalesSumsDto.InvoiceSelection selection) {
      IList<InvoiceRowDto> list = InvoiceRow.GetSalesPerItem(fromDate, toDate, selection);
      int actualItemId = 0;
      List<SalesSumsDto> tmpList = new List<SalesSumsDto>();
      SalesSumsDto tmpDto = null;
      SalesSumsDto totalSalesDto = new SalesSumsDto();
      SalesSumsDto missingItemDto = null;
      decimal amount, vatAmount;
      foreach (InvoiceRowDto rowDto in list) {
        // Rows are grouped by consecutive ItemId in the same way as SalesPerCustomer, so the query
        // result must be ordered by item. ItemId -1 becomes a group whose Specification is
        // "missing".
        if (actualItemId != rowDto.ItemId) {
          if (tmpDto != null) {
            tmpList.Add(tmpDto);
          }
          tmpDto = new SalesSumsDto();
          if (rowDto.ItemId == -1) {
            tmpDto.Specification = "missing";
          } else {
            // StringLimiter cuts item names to at most 40 characters.
            tmpDto.Specification = PublicGeneral.StringLimiter(rowDto.ItemDto.ItemName, 40);
          }
        }
        amount = rowDto.Amount;
        // Each row adds its amount as net, the VAT from CalculateVat, and their sum as total, both
        // to its own group and to the grand total.
        vatAmount = PublicGeneral.CalculateVat(rowDto.VatDto, amount);
        tmpDto.NetSum += amount;
        tmpDto.VatSum += vatAmount;
        tmpDto.TotalSum += amount + vatAmount;
        totalSalesDto.NetSum += amount;
        totalSalesDto.VatSum += vatAmount;
        totalSalesDto.TotalSum += amount + vatAmount;

        actualItemId = rowDto.ItemId;
      }
      if (tmpDto != null) {
        tmpList.Add(tmpDto);
      }

      // Get the missing row if any.
      if (tmpList.Count > 0) {
        // The missing group is only found when it is the first group, which holds when -1 comes
        // before all other item ids in the query result. It is taken out so the sort cannot move
        // it and then put back at the top, so the final order is total, missing, then the sorted
        // items.
        if (tmpList[0].Specification == "missing") {
          missingItemDto = tmpList[0];
          tmpList.Remove(tmpList[0]);
        }

        switch (sortOrder) {
          case SalesSumsDto.SortOrder.TotalSum:
            tmpList.Sort();
            break;
          case SalesSumsDto.SortOrder.InvoiceName:
            tmpList.Sort(new Comparison<SalesSumsDto>(SalesSumsDto.CompareBySpecification)); break;
        }
        if (missingItemDto != null) {
          tmpList.Insert(0, missingItemDto);
        }

        tmpList.Insert(0, totalSalesDto); //add the total dto
      }
      return tmpList;
    }

    /// <summary>
    /// Handles the lists for the report
    /// </summary>
    private static IList<SalesSumsDto> SalesPerInvoice(IList<InvoiceDto> sumList, SalesSumsDto.SortOrder sortOrder) {
      // One entry per invoice, labelled with the customer short name and carrying the invoice
      // number and a short date string. Sorting and the leading total entry work as in
      // SalesPerCustomer.
      List<SalesSumsDto> tmpList = new List<SalesSumsDto>();
      SalesSumsDto tmpDto = null;
      SalesSumsDto totalDto = new SalesSumsDto();
      RealTimeDto realTimeDto;
      foreach (InvoiceDto dto in sumList) {
        tmpDto = new SalesSumsDto();
        tmpDto.Specification = dto.CustomerDto.CustomerShortName;
        realTimeDto = GetRealTimeDto(dto, false);

        tmpDto.InvoiceNo = dto.InvoiceNo;
        tmpDto.NetSum = realTimeDto.NetSum;
        tmpDto.VatSum = realTimeDto.VatSum;
        tmpDto.TotalSum = realTimeDto.TotalSum;
        tmpDto.InvoiceDate = dto.InvoiceDate.ToShortDateString();
        totalDto.NetSum += realTimeDto.NetSum;
        totalDto.VatSum += realTimeDto.VatSum;
        totalDto.TotalSum += realTimeDto.TotalSum;
        tmpList.Add(tmpDto);
      }

      if (tmpList.Count > 0) {
        switch (sortOrder) {
          case SalesSumsDto.SortOrder.TotalSum:
            tmpList.Sort();
            break;
          case SalesSumsDto.SortOrder.InvoiceName:
            tmpList.Sort(new Comparison<SalesSumsDto>(SalesSumsDto.CompareBySpecification)); break;
        }

        tmpList.Insert(0, totalDto); //add the total dto      
      }
      return tmpList;
    }

    private decimal SetUnitPrice(decimal price, decimal vatValue) {
      // Removes VAT from a VAT-inclusive price: 250 with 25 percent VAT gives 250 / 1.25 = 200.
      return price / (1 + (vatValue / 100));
    }

    public static void SetToSent(int invoiceId) {
      InvoiceData.SetToSent(invoiceId);
    }
    #endregion private
  }
}

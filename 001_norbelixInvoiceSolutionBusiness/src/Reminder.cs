/*
 * Records payment reminders for invoices and passes reminder lookups through to ReminderData.
 * Insert builds the reminder record from the invoice, then saves an optional fee row and the
 * reminder in one transaction, which is rolled back and rethrown on any exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Business {
  public class Reminder {

    public static void Insert(InvoiceDto invoiceDto, byte level, bool feeRow) {
      ReminderDto rdto = GetReminderDto(invoiceDto, level);
      using (SqlCeConnection conn = new SqlCeConnection(PublicGeneral.ConnectionString)) {
        conn.Open();
        SqlCeTransaction trans = conn.BeginTransaction();
        try {
          SqlCeCommand cmd = conn.CreateCommand();
          SqlCeCommand cmd1 = conn.CreateCommand();
          cmd.Transaction = trans;
          cmd1.Transaction = trans;
          // The fee row is saved before the reminder but in the same transaction, so neither is
          // kept if the other fails.
          if (feeRow) {
            InvoiceRowDto ird = InvoiceRow.GetReminderRow(invoiceDto.InvoiceId);
            InvoiceRowData.Insert(ird, cmd1);
          }
          ReminderData.Insert(cmd, rdto);
          trans.Commit();
        } catch (Exception) {
          trans.Rollback();
          throw;
        } finally {
          conn.Close();
        }
      }
    }

    private static ReminderDto GetReminderDto(InvoiceDto invoiceDto, byte level) {
      // The amount is the computed total of the rows in invoiceDto. Insert builds this before
      // adding any fee row, so the fee is not part of it.
      RealTimeDto dto = Invoice.GetRealTimeDto(invoiceDto, false);
      ReminderDto redto = new ReminderDto();
      redto.Amount = dto.TotalSum;
      redto.DueDate = invoiceDto.DueDate;
      redto.InvoiceId = invoiceDto.InvoiceId;
      redto.InvoiceNo = invoiceDto.InvoiceNo;
      redto.CustomerName = invoiceDto.CustomerDto.CustomerName;
      redto.CustomerNo = invoiceDto.CustomerDto.CustomerNo;
      // Today's date, without the time of day.
      redto.ReminderDate = DateTime.Now.Date;
      redto.Level = level;
      return redto;
    }

    public static bool IsReminded(int invoiceId) {
      return ReminderData.IsReminded(invoiceId);
    }

    public static IList<InvoiceSearchDto> GetSearch(string where) {
      return ReminderData.GetSearch(where);
    }
    public static InvoiceSearchDto GetSearch(int InvoiceId) {
      return ReminderData.GetSearch(InvoiceId);
    }
    public static IList<InvoiceSearchDto> GetExpired() {
      return ReminderData.GetExpired();
    }
    public static IList<ReminderDto> Get(int invoiceId) {
      return ReminderData.Get(invoiceId);
    }
  }
}

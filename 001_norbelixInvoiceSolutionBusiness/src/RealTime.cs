/*
 * Works out live invoice totals from the rows. The rows are grouped by VAT rate, with net amount
 * and VAT summed per rate and rounded once per group. The rounded group values are then added into
 * the net and VAT sums, and a ROT deduction is computed when asked for. Get stores the rows in a
 * static field that GetVatList and GetRotDto read, so Get must run first and every call shares
 * that field.
 */
using System;
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Real time calculation
    /// </summary>
    public class RealTime
    {
        /// <summary>
        /// This is replaced on each call to Get. It is static, so all callers in the process share
        /// it.
        /// </summary>
        private static IList<RealTimeRowDto> rowList;

        /// <summary>
        /// Get sums
        /// </summary>
        /// <param name="list">All rows</param>
        /// <param name="isCreditInvoice">Credit invoice</param>
        /// <param name="isRot">Is Rot</param>
        /// <returns>RealTimeDto</returns>
        public static RealTimeDto Get(IList<RealTimeRowDto> list, bool isCreditInvoice, bool isRot)
        { 
            rowList = list;
            RealTimeDto dto = new RealTimeDto();

            dto.IsCreditInvoice = isCreditInvoice;

            // The keys are rates, not VAT ids. For example, two rows at rate 25 with amounts 100
            // and 50 become one entry with Amount 150.
            SortedList<decimal, VatSumDto> vatList = GetVatList();
            dto.VatList = vatList;

            SetSums(dto);

            if (isRot)
            {
                // This runs after SetSums has set NetSum and VatSum on dto.
                dto.RotDto = GetRotDto(list, isCreditInvoice, dto.TotalSum);
            }

            return dto;
        }

        /// <summary>
        /// Get vat list
        /// </summary>
        /// <returns>SortedList<decimal, VatSumDto></returns>
        private static SortedList<decimal, VatSumDto> GetVatList()
        {
            SortedList<decimal, VatSumDto> sortedList = new SortedList<decimal, VatSumDto>();
            decimal vat;

            foreach (RealTimeRowDto dto in rowList)
            {
                vat = dto.VatValue;

                if (sortedList.ContainsKey(vat))
                {
                    sortedList[vat].Vat += dto.Vat;
                    sortedList[vat].Amount += dto.Amount;
                }
                else
                {
                    sortedList.Add(vat, new VatSumDto(dto.Vat, dto.Amount));
                }
            }

            // Round to 2 decimals
            foreach (VatSumDto dto in sortedList.Values)
            {
                // Rounding comes after summing, so each rate is rounded once rather than row by
                // row.
                dto.Amount = Decimal.Round(dto.Amount, 2);
                dto.Vat = Decimal.Round(dto.Vat, 2);
            }
            
            return sortedList;
        }

        /// <summary>
        /// Set sums
        /// </summary>
        /// <param name="dto">RealTimeDto</param>
        private static void SetSums(RealTimeDto dto)
        {
            SortedList<decimal, VatSumDto> vatList = dto.VatList;
            IList<decimal> keys = vatList.Keys;

            decimal netSum = 0;
            decimal vatSum = 0;

            int count = keys.Count;

            for (int index = count - 1; index >= 0; index--)
            {
                vatSum += vatList[keys[index]].Vat;
                netSum += vatList[keys[index]].Amount;
            }

            dto.NetSum = netSum;
            dto.VatSum = vatSum;
        }

        /// <summary>
        /// Get ROT calculation
        /// </summary>
        /// <param name="list">All rows</param>
        /// <param name="isCreditInvoice">Credit</param>
        /// <param name="totalSum">total sum</param>
        /// <returns>RotDto</returns>
        private static RotDto GetRotDto(IList<RealTimeRowDto> list, bool isCreditInvoice, decimal totalSum)
        {
            bool isRot = false;
            decimal baseSum = 0;

            RotDto dto = null;
            // The cap is read from company settings on every call.
            int maxRot = CompanySetting.MaxRot;

            foreach (RealTimeRowDto rowDto in rowList)
            {
                if (rowDto.IsRot && rowDto.Amount != 0)
                {
                    // The row amount is taken with VAT and less its discount fraction: 1000 at
                    // rate 25 with discount 0.1 gives 1125. The cap is applied to the running
                    // total after each row. With a cap of 1000, rows of 1125 and then -200 give
                    // 1000 and then 800.
                    baseSum += rowDto.Amount * (1 + (rowDto.VatValue / 100)) * (1 - rowDto.Discount);

                    // Limit at max ROT
                    if (baseSum > maxRot)
                    {
                        baseSum = maxRot;
                    }
                    else if (baseSum < -maxRot)
                    {
                        baseSum = -maxRot;
                    }
                    isRot = true;
                }
            }

            if (isRot)
            {
                dto = new RotDto();

                dto.IsRot = isRot;
                dto.BaseSum = baseSum;

                if (isCreditInvoice)
                {
                    // Both branches round the half-sum toward zero. A credit base of -1125 gives
                    // -562.5, which becomes -562 and then 562. An ordinary base of 1125 gives
                    // 562.5, which becomes 562 and then -562.
                    dto.DiscountSum = Math.Ceiling(baseSum / 2) * -1; // Ceil
                }
                else
                {
                    dto.DiscountSum = Math.Floor(baseSum / 2) * -1; // Floor
                }
                dto.ToPaySum = totalSum + dto.DiscountSum;
            }

            // Stays null when no row is ROT with a non-zero amount.
            return dto;
        }
    }
}

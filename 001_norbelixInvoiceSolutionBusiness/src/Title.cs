using System.Collections.Generic;
using norbelix.InvoiceSolution.Common;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;

namespace norbelix.InvoiceSolution.Business
{
    /// <summary>
    /// Titles are kept in a sort order that Insert sets from the data layer.
    /// </summary>
    public class Title
    {
        /// <summary>
        /// Get list
        /// </summary>
        /// <returns>List<TitleDto></returns>
        public static IList<TitleDto> GetList()
        {
            return TitleData.GetList();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="dto">TitleDto</param>
        /// <returns>New item id</returns>
        public static int Insert(TitleDto dto)
        {
            // Needs to retrieve the next sort order
            dto.SortOrder = TitleData.GetSortOrder();

            // Each insert takes the next sort order, so titles keep the order they were added in.
            return TitleData.Insert(dto);
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="dtoOrderList">TitleDto change orderlist</param>
        /// <param name="dtoInserList">TitleDto insert list</param>
        /// <param name="deleteList">List<int> of item id</param>
        public static void Save(IList<TitleDto> dtoOrderList,
                                    IList<TitleDto> dtoInserList,
                                    IList<int> deleteList)
        {
            // The data layer handles order changes, inserts and deletes together in one call.
            TitleData.Save(dtoOrderList, dtoInserList, deleteList);
        }

        /// <summary>
        /// Base titles needed check
        /// </summary>
        /// <returns>True if base tiutes neede</returns>
        public static bool BaseTitlesNeeded()
        {
            return TitleData.BaseTitlesNeeded();
        }

        /// <summary>
        /// Create titles
        /// </summary>
        /// <param name="companyId">Company id</param>
        public static void CreateTitles(int companyId)
        {
            // One dto is reused for all three inserts, so each insert gets a fresh sort order. If
            // the data layer sets an id on the dto, that id carries over to the next insert.
            TitleDto titleDto = new TitleDto();

            titleDto.CompanyId = companyId;
            titleDto.Title = Resources.Title.String1;
            Insert(titleDto);

            titleDto.Title = Resources.Title.String2;
            Insert(titleDto);

            titleDto.Title = Resources.Title.String3;
            Insert(titleDto);
        }
    }
}

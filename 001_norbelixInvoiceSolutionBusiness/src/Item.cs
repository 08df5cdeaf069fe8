/*
 * Models a sales item with name, unit price, VAT and active flag, and moves it between ItemDto
 * objects and the ItemData layer. The static methods pass ids, filters and connection strings
 * straight to ItemData. Insert and Update first build a DTO from the fields with GetDto. When
 * CompanySetting.IsVatPrice is set, prices read through Get and GetList are raised by the VAT
 * percentage, and prices written through Insert and Update are divided back down, so the data
 * layer always receives the price without VAT.
 */
using System.Collections.Generic;
using norbelix.InvoiceSolution.Common.Dto;
using norbelix.InvoiceSolution.Data;
using norbelix.InvoiceSolution.Common;

namespace norbelix.InvoiceSolution.Business
{
    public class Item
    {
        #region Private Variables

        /// <summary>
        /// Holds -1 until a DTO or the setter supplies an id.
        /// </summary>
        private int itemId = -1;
        private string itemName = string.Empty;
        private decimal unitPrice;
        /// <summary>
        /// Must be set before GetDto, Insert or Update, because GetDto calls vat.GetDto(); the
        /// parameterless constructor leaves it null.
        /// </summary>
        private Vat vat;
        private bool active;
        #endregion Private Variables

        #region Constructors

        public Item()
        {
        }

        public Item(ItemDto itemDto)
        {
            Fill(itemDto);
        }

        #endregion Constructors

        #region Public Properties

        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public Vat Vat
        {
            get { return vat; }
            set { vat = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        #endregion Public Properties

        #region Public Static Methods

        public static bool Delete(int itemId)
        {
            return ItemData.Delete(itemId);
        }

        /// <summary>
        /// The VAT adjustment changes UnitPrice on the DTO returned by ItemData, so the caller
        /// receives a price that includes VAT.
        /// </summary>
        public static ItemDto Get(int itemId)
        {
            ItemDto itemDto = ItemData.Get(itemId);

            if (CompanySetting.IsVatPrice)
                SetVatPrice(itemDto);

            return itemDto;
        }

        public static bool ItemExists(string connectionString)
        {
            return ItemData.ItemExists(connectionString);
        }      

        public static ItemSearchDto GetItemSearchDto(int itemId)
        {
            return ItemData.GetItemSearchDto(itemId);
        }

        public static IList<ItemSearchDto> GetSearch(string where)
        {
            return ItemData.GetSearch(where);
        }

        public IList<ItemSearchDto> GetSearch(int top)
        {
            return ItemData.GetSearch(top);
        }

        public static IList<ItemDto> GetList()
        {
            IList<ItemDto> dtoList = ItemData.GetList();

            if (CompanySetting.IsVatPrice)
                SetVatPriceList(dtoList);

            return dtoList;
        }

        #endregion Public Static Methods

        #region Public Methods

        /// <summary>
        /// Converts the price back to its value without VAT before storing and returns whatever
        /// ItemData.Insert reports.
        /// </summary>
        public int Insert()
        {
            ItemDto itemDto = GetDto();

            if (CompanySetting.IsVatPrice)
                SetUnitPrice(itemDto);

            return ItemData.Insert(itemDto);
        }

        public bool Update()
        {
            ItemDto itemDto = GetDto();

            if (CompanySetting.IsVatPrice)
                SetUnitPrice(itemDto);

            return ItemData.Update(itemDto);
        }

        public ItemDto GetDto()
        {
            ItemDto itemDto = new ItemDto();
            itemDto.ItemId = ItemId;
            itemDto.ItemName = itemName;
            itemDto.UnitPrice = unitPrice;
            itemDto.VatDto = vat.GetDto(); 
            itemDto.Active = active;
            return itemDto;
        }

        #endregion Public Methods

        #region Private Methods

        private static void SetVatPriceList(IList<ItemDto> list)
        {
            foreach (ItemDto dto in list)
            {
                SetVatPrice(dto);
            }
        }

        /// <summary>
        /// Removes VAT from a price that includes it, treating VatValue as a percentage: with
        /// VatValue 25, 125 becomes 125 / 1.25 = 100; VatValue 0 leaves the price unchanged. The
        /// result is not rounded here.
        /// </summary>
        private void SetUnitPrice(ItemDto dto)
        {
            decimal unitPriceWithVat = dto.UnitPrice;
            dto.UnitPrice = unitPriceWithVat / (1 + (dto.VatDto.VatValue / 100));            
        }

        /// <summary>
        /// Inverse of SetUnitPrice: with VatValue 25, a stored 100 becomes 100 * 1.25 = 125, so a
        /// Get followed by an Update round-trips to 100.
        /// </summary>
        private static void SetVatPrice(ItemDto dto)
        {
            decimal unitPriceWithoutVat = dto.UnitPrice;
            dto.UnitPrice = unitPriceWithoutVat * (1 + (dto.VatDto.VatValue / 100));
        }

        private void Fill(ItemDto itemDto)
        {
            itemId = itemDto.ItemId;
            itemName = itemDto.ItemName;
            unitPrice = itemDto.UnitPrice;
            // Wraps the nested VatDto in a new Vat so that GetDto can later rebuild it.
            vat = new Vat(itemDto.VatDto); 
            active = itemDto.Active;
        }

        #endregion Private Methods
    }
}

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Inv.Common.Shared.SCPricing
{
    public class SCPriceCost
    {
        /// <summary>
        /// ProductId
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public Guid ProductId { get; set; }
        /// <summary>
        /// Total pris net, indenfor RabatDato fra/til, efter evt. mængderabat eller kurv/grupperabat, brugt til fakturering
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal Price { get; set; }
        /// <summary>
        /// Total pris brutto, før evt. mængderabat eller kurv/grupperabat
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal PriceBeforeDiscount { get; set; }
        /// <summary>
        /// Samme som Pris, men i refererende valuta (Er der indtastet en valuta, smides der 
        /// kolonnen over i valutaen (Floating rate, ikke reference rate), kolonnen her vises)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BaseCurrencyPrice { get; set; }
        /// <summary>
        /// Samme som PrisFørRabat, men i refererende valuta
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BaseCurrencyPriceBeforeDiscount { get; set; }
        /// <summary>
        /// Rabat i procent, hvis feltet er udfyldt bruges det, hvis ikke findes den i RabatBelb
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal PercentageDiscount { get; set; }
        /// <summary>
        /// Frossen pris fra tilbud eller lign. (Fixpriser, fx gravering, hukommelse, holdere mm.)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsFrozen { get; set; }
        /// <summary>
        /// Prisen har special rabatrabat (SpecialRabat er markeret i stamvarekortet)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool IsSpecialPrice { get; set; }
        /// <summary>
        /// Hvis prisen er RabatBelb, må SpecialRabat ikke være markeret i stamvarekort. RabatDatoFra er en dato, hvorfra, rabatten er gælende. Lad den være tom, hvor ANTALFOR skal definere tilbudsperioden)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DateTime? DateFrom { get; set; }
        /// <summary>
        /// RabatDatoTil, Kan holde en dato TIL en given rabat eller tilbudspris er gælende TIL og MED datoen trykt her. Lad den være tom, hvor ANTALFOR skal definere tilbudsperioden)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// Mindste pris, hvis tilbudsperiode var gel. perioden. Lås den i stamvarekort)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal MinimumPrice { get; set; }
        /// <summary>
        /// Højeste pris, hvis tilbudsperiode var gel. perioden. Lås den i stamvarekort)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal? MaximumPrice { get; set; }
        /// <summary>
        /// Stamvarens gennemsnittingspris
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal AverageCost { get; set; }
        /// <summary>
        /// Stamvarens kostpris
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal LastCost { get; set; }
        /// <summary>
        /// Stamvarens markedskostpris
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal MarketCost { get; set; }
        /// <summary>
        /// Stamvarens gennemsnittingspris i base valuta
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BaseCurrencyAverageCost { get; set; }
        /// <summary>
        /// Stamvarens kostpris i base valuta
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BaseCurrencyLastCost { get; set; }
        /// <summary>
        /// Stamvarens markedskostpris i base valuta
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BaseCurrencyMarketCost { get; set; }

        /// <summary>
        /// Prisliste titel
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string PricingListTitle { get; set; }
        /// <summary>
        /// Prisliste type (TilbudsInterval, Segment)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public string PricingListType { get; set; }
        /// <summary>
        /// Prisniveau
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public int PriceLevel { get; set; }
        /// <summary>
        /// Original retail price from price list
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public decimal OriginalRetailPrice { get; set; }
        /// <summary>
        /// Is there a limit on minimum quantity of this product?
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool HasBustedQuotationQuantity { get; set; }
        /// <summary>
        /// Minimum quantity allowed to buy befor a new price applys
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BustedQuotationQuantity { get; set; }
        /// <summary>
        /// Price assocaited with the quantity above
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal BustedQuotationPrice { get; set; }
        /// <summary>
        /// True if the product is a quantity limited product
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool HasQuantityLimit { get; set; }
        /// <summary>
        /// How many of the product has been sold
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal? SoldQuantity { get; set; }
        /// <summary>
        /// How many of the product are there total
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal? TotalQuantity { get; set; }
        /// <summary>
        /// Current original price as it appears from price list, (Is not taken into consideration alterations that could be made in quotation head or sales)
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public decimal? LevelOriginalPrice { get; set; }
    }

    
}

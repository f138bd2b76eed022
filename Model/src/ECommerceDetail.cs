/*
 * Holds one line of a commerce record as a serializable data object with no logic of its own. It
 * carries identifiers for the line, its parent commerce record, the inventory item and the unit,
 * plus numeric fields such as Amount, UnitPrice, PurchasePrice, the three discounts, the currency
 * value and the KDV fields. Every setter stores the value only when it differs from the current
 * one, which behaves like a plain assignment. SubTotal, DiscountTotal, KDVTotal and Total are
 * stored exactly as given and are never derived here from the price, amount or discount fields.
 */
namespace Model
{
	#region Using

	using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// As a DataContract type, only properties marked DataMember are written by
    /// DataContractSerializer; Mark and KdvKindString are not marked and are left out.
    /// </summary>
    [DataContract]
	public class ECommerceDetail : EntityBase
	{
        #region Constructors
        /// <summary>
        /// Leaves numeric fields at 0 and strings and nullable fields at null until set.
        /// </summary>
        public ECommerceDetail() { }
        #endregion

        #region Properties
        [DataMember]
		public int CommerceDetailID { get{return commerceDetailID;} 
			set
			{
				if(commerceDetailID != value)
				{
					commerceDetailID = value;
				}
            }
        }

        [DataMember]
        public string Barcode
        {
            get { return barcode; }
            set {
                if (barcode != value)
                {
                    barcode = value;
                }
            }
        }
        [DataMember]
        public string InventoryCode
        {
            get { return inventoryCode; }
            set
            {
                if (inventoryCode != value)
                {
                    inventoryCode = value;
                }
            }
        }
        [DataMember]
        public string InventoryName
        {
            get { return inventoryName; }
            set
            {
                if (inventoryName != value)
                {
                    inventoryName = value;
                }
            }
        }
        [DataMember]
        public string SerialNumber
        {
            get { return serialNumber; }
            set
            {
                if (serialNumber != value)
                {
                    serialNumber = value;
                }
            }
        }

        [DataMember]
        public int CommerceID{ get{return commerceID;} 
			set
			{
				if(commerceID != value)
				{
					commerceID = value;
				}
			}
		}
        /// <summary>
        /// Null means no inventory item is linked. The lifted != treats null and a number as
        /// different, so assigning null over a value clears it.
        /// </summary>
        [DataMember]
        public int? InventoryID{ get{return inventoryID;} 
			set
			{
				if(inventoryID != value)
				{
					inventoryID = value;
				}
			}
		}
        [DataMember]
        public double Amount{ get{return amount;} 
			set
			{
				// For a double, NaN compares unequal even to itself, so assigning NaN always
				// writes; the outcome equals a plain assignment.
				if(amount != value)
				{
					amount = value;
				}
			}
		}
        [DataMember]
        public int UnitID{ get{return unitID;} 
			set
			{
				if(unitID != value)
				{
					unitID = value;
				}
			}
		}
        [DataMember]
        public string UnitName
        {
            get { return unitName; }
            set
            {
                if (unitName != value)
                {
                    unitName = value;
                }
            }
        }

        /// <summary>
        /// Without DataMember this value lives only in memory and is lost when the object passes
        /// through DataContract serialization.
        /// </summary>
        public string Mark
        {
            get { return mark; }
            set
            {
                if (mark != value)
                {
                   mark = value;
                }
            }
        }	
        
        /// <summary>
        /// Coefficient is stored apart from UnitID and UnitName; nothing here keeps the three
        /// consistent.
        /// </summary>
        [DataMember]
        public double Coefficient{ get{return coefficient;} 
			set
			{
				if(coefficient != value)
				{
					coefficient = value;
				}
			}
		}
        [DataMember]
        public double UnitPrice{ get{return unitPrice;} 
			set
			{
				if(unitPrice != value)
				{
					unitPrice = value;
				}
			}
		}
        [DataMember]
        public double PurchasePrice{ get{return purchasePrice;} 
			set
			{
				if(purchasePrice != value)
				{
					purchasePrice = value;
				}
			}
		}
        /// <summary>
        /// KDV and KDVKind are nullable, so either may be null independently of the other.
        /// </summary>
        [DataMember]
        public int? KDV{ get{return kdv;} 
			set
			{
				if(kdv != value)
				{
					kdv = value;
				}
			}
		}
        [DataMember]
        public bool? KDVKind{ get{return kdvKind;} 
			set
			{
				if(kdvKind != value)
				{
					kdvKind = value;
				}
			}
        }

        /// <summary>
        /// Also not a DataMember, and not derived from KDVKind; it must be set again after
        /// deserialization if it is needed.
        /// </summary>
        public string KdvKindString
        {
            get { return kdvKindString; }
            set
            {
                if (kdvKindString != value)
                    kdvKindString = value;
            }
        }

        /// <summary>
        /// The three discounts are kept as separate values; how they combine into DiscountTotal is
        /// not decided in this class.
        /// </summary>
        [DataMember]
        public double Discount1{ get{return discount1;} 
			set
			{
				if(discount1 != value)
				{
					discount1 = value;
				}
			}
		}
        [DataMember]
        public double Discount2{ get{return discount2;} 
			set
			{
				if(discount2 != value)
				{
					discount2 = value;
				}
			}
		}
        [DataMember]
        public double Discount3{ get{return discount3;} 
			set
			{
				if(discount3 != value)
				{
					discount3 = value;
				}
			}
		}
        [DataMember]
        public int CurrencyTypeEntityID{ get{return currencyTypeEntityID;} 
			set
			{
				if(currencyTypeEntityID != value)
				{
					currencyTypeEntityID = value;
				}
			}
		}
        [DataMember]
        public double CurrencyValue{ get{return currencyValue;} 
			set
			{
				if(currencyValue != value)
				{
					currencyValue = value;
				}
			}
		}
        /// <summary>
        /// Setting Total does not update KDVTotal, SubTotal or DiscountTotal, nor the reverse;
        /// callers keep them in step.
        /// </summary>
        [DataMember]
        public double Total{ get{return total;} 
			set
			{
				if(total != value)
				{
					total = value;
				}
			}
		}
        [DataMember]
        public double KDVTotal{ get{return kdvTotal;} 
			set
			{
				if (kdvTotal != value)
				{
					kdvTotal = value;
				}
			}
		}
        [DataMember]
        public double SubTotal{ get{return subTotal;} 
			set
			{
				if (subTotal != value)
				{
					subTotal = value;
				}
			}
		}
        [DataMember]
        public double DiscountTotal{ get{return discountTotal;} 
			set
			{
				if(discountTotal != value)
				{
					discountTotal = value;
				}
			}
		}
        /// <summary>
        /// Three states: true, false or null.
        /// </summary>
        [DataMember]
        public bool? IsActive{ get{return isActive;} 
			set
			{
				if(isActive != value)
				{
					isActive = value;
				}
			}
        }

        #endregion

        #region Variables
        private int commerceDetailID;
        private int commerceID;
        private int? inventoryID;
        private string barcode;
        private string inventoryCode;
        private string inventoryName;
        private double amount;
        private int unitID;
        private string unitName;
        private string mark;
        private double coefficient;
        private double unitPrice;
        private double purchasePrice;
        private int? kdv;
        private bool? kdvKind;
        private string kdvKindString;
        private double discount1;
        private double discount2;
        private double discount3;
        private int currencyTypeEntityID;
        private double currencyValue;
        private double subTotal;
        private double discountTotal;
        private double kdvTotal;
        private double total;
        private string serialNumber;
        private bool? isActive;

        #endregion
    }
}

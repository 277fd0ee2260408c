/*
 * Carries one product line of a delivery: an optional product Id, the product number, a
 * description and a quantity. Each value is stored in a private backing field, and its setter
 * applies no checks.
 */
namespace WELMEVEX.Invoicing.Common.Shared {
	using System;
	
	
	public class DeliveryProductLine {
		
		private System.Nullable<System.Guid> _productId;
		
		private string _productNumber;
		
		private string _description;
		
		private decimal _quantity;
		
		public DeliveryProductLine() {
			
		}
		
		/// <summary>
		/// Nullable, so a line can exist without a product Id. It stays null until a value is set.
		/// </summary>
		public System.Nullable<System.Guid> ProductId {
			get {
				return this._productId;
			}
			set {
				this._productId = value;
			}
		}
		
		public string ProductNumber {
			get {
				return this._productNumber;
			}
			set {
				this._productNumber = value;
			}
		}
		
		public string Description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
		
		public decimal Quantity {
			get {
				return this._quantity;
			}
			set {
				this._quantity = value;
			}
		}
	}
}

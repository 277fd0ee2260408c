using System.Linq;
using Unity;
using WELMEVEX.Core.QuaneNex.Business.Contract;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// Define common businness object behavior.
    /// </summary>
	public interface ICoBusiness<TPoco> where TPoco : class, IPoco
	{
        /// <summary>
        /// Open the possibility for a low level business object to set some rules.
        /// </summary>
		void SetRules();

        /// <summary>
        /// Gets or sets BeforeCreateBehavior, define what a business object should do before calling OnBeforeCreate
        /// </summary>
        CoBusinessBehavior BeforeCreateBehavior { get; set; }

        /// <summary>
        /// Gets or sets BeforeUpdateBehavior, define what a business object should do before calling OnBeforeUpdate
        /// </summary>
        CoBusinessBehavior BeforeUpdateBehavior { get; set; }


        /// <summary>
        /// Gets or sets BeforeDeleteBehavior, define what a business object should do before calling OnBeforeDelete
        /// </summary>
        CoBusinessBehavior BeforeDeleteBehavior { get; set; }

        /// <summary>
        /// Gets or sets AfterCreateBehavior, define what a business object should do before calling OnAfterCreate
        /// </summary>
        CoBusinessBehavior AfterCreateBehavior { get; set; }

        /// <summary>
        /// Gets or sets AfterUpdateBehavior, define what a business object should do before calling OnAfterUpdate
        /// </summary>
        CoBusinessBehavior AfterUpdateBehavior { get; set; }

        /// <summary>
        /// Gets or sets AfterDeleteBehavior, define what a business object should do before calling OnAfterDelete
        /// </summary>
        CoBusinessBehavior AfterDeleteBehavior { get; set; }

		/// <summary>
		/// Open the opportunity to have some code run before an item is added to the object context.
		/// You should only put manipulation before validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnBeforeCreate(TPoco item, IObjectContext Context);

		/// <summary>
		/// Open the opportunity to have some code run before an item is updated.
		/// You should only put manipulation before validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnBeforeUpdate(TPoco item, IObjectContext Context);

		/// <summary>
		/// Open the opportunity to have some code run before an item is deleted from the object context.
		/// You should only put manipulation before validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnBeforeDelete(TPoco item,IObjectContext Context);

		/// <summary>
		/// Open the opportunity to have some code run after an item is added to the object context.
		/// You should only put manipulation after validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnAfterCreate(TPoco item, IObjectContext Context);

		/// <summary>
		/// Open the opportunity to have some code run after an item is updated.
		/// You should only put manipulation after validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnAfterUpdate(TPoco item, IObjectContext Context);

		/// <summary>
		/// Open the opportunity to have some code run after an item is deleted from the object context.
		/// You should only put manipulation after validation.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="Context"></param>
		void OnAfterDelete(TPoco item, IObjectContext Context);
    }
}

/*
 * Static selector delegates take a mixed sequence of IPoco objects, keep only those of one AP
 * type, and step to that type's related child objects, dropping nulls after each step. Each is a
 * lazy LINQ query, so it runs again every time its result is enumerated. OfType silently skips
 * input elements that are null or of another type. Because every selector also returns
 * IEnumerable<IPoco>, one selector's output can be passed to another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System.ServiceModel.Syndication;
using WELMEVEX.Core.Common.Utils;
using ServerConfigurationHelper;
using System.Web.Hosting;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
	#region Partial Class
	public partial class DataReaderFactory : IDataReaderFactory, IDisposable
	{

		/// <summary>
		/// True for any non-null control account; the account's contents are not checked.
		/// </summary>
		private static readonly Func<ControlAccount, bool> IsControlAccountSet =
			ca => ca != null;

		/// <summary>
		/// Yields the APControlAccounts items themselves, whereas SetupControlAccounts goes one
		/// level further to each item's ControlAccount.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> AccountingSetupControlAccounts =
			pocos => pocos.OfType<APAccountingSetup>()
				.SelectMany(acs => acs.APControlAccounts)
				.Where(cha => cha != null);

		/// <summary>
		/// Two hops: the payment accounts of each setup, then each account's ControlAccount, with
		/// nulls dropped at both levels.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> AccountingSetupPaymentControlAccounts =
			pocos => pocos.OfType<APAccountingSetup>()
				.SelectMany(acs => acs.APPaymentAccounts)
				.Where(pa => pa != null)
				.Select(pa => pa.ControlAccount)
				.Where(ca => ca != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> AccountingSetupPaymentAccounts =
			pocos => pocos.OfType<APAccountingSetup>()
				.SelectMany(acs => acs.APPaymentAccounts)
				.Where(pa => pa != null);

		/// <summary>
		/// Entries whose PaymentTermsParam is null add nothing. For example, one entry with a null
		/// parameter and one whose parameter has three non-null calendar lines give three lines in
		/// total.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> EntryPaymentCalendarLines =
			pocos => pocos.OfType<APEntry>()
				.Select(e => e.PaymentTermsParam)
				.Where(ptp => ptp != null)
				.SelectMany(ptp => ptp.PaymentCalendarLines)
				.Where(pcl => pcl != null);

		/// <summary>
		/// Gives at most one result per entry, since Select maps each entry to a single parameter.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> EntryPaymentTermsParams =
			pocos => pocos.OfType<APEntry>()
				.Select(e => e.PaymentTermsParam)
				.Where(ptp => ptp != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> EntryPaymentSchedules =
			pocos => pocos.OfType<APEntry>()
				.SelectMany(e => e.APPaymentSchedules)
				.Where(ps => ps != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> EntryTransactionLines =
			pocos => pocos.OfType<APEntry>()
				.SelectMany(e => e.TransactionLines)
				.Where(tl => tl != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentPaymentLines =
			pocos => pocos.OfType<APPayment>()
				.SelectMany(p => p.APPaymentLines)
				.Where(pl => pl != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentTransactionLines =
			pocos => pocos.OfType<APPayment>()
				.SelectMany(p => p.TransactionLines)
				.Where(tl => tl != null);

		/// <summary>
		/// Gives at most one control account per payment account, unlike
		/// AccountingSetupPaymentControlAccounts, which first flattens a setup's collection.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentAccountControlAccounts =
			pocos => pocos.OfType<APPaymentAccount>()
				.Select(pa => pa.ControlAccount)
				.Where(ca => ca != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentAccountPaymentModes =
			pocos => pocos.OfType<APPaymentAccount>()
				.Select(pa => pa.PaymentMode)
				.Where(pm => pm != null);

		/// <summary>
		/// Follows the same path as EntryPaymentCalendarLines, but starts from APPaymentTerm
		/// objects instead of APEntry.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentTermPaymentCalendarLines =
			pocos => pocos.OfType<APPaymentTerm>()
				.Select(pt => pt.PaymentTermsParam)
				.Where(ptp => ptp != null)
				.SelectMany(ptp => ptp.PaymentCalendarLines)
				.Where(pcl => pcl != null);

		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> PaymentTermPaymentTermsParams =
			pocos => pocos.OfType<APPaymentTerm>()
				.Select(pt => pt.PaymentTermsParam)
				.Where(ptp => ptp != null);

		/// <summary>
		/// Only the DefaultAPAccountingSetup of each setup is followed, and a null at any of the
		/// three hops drops that branch.
		/// </summary>
		private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> SetupControlAccounts =
			pocos => pocos.OfType<APSetup>()
				.Select(s => s.DefaultAPAccountingSetup)
				.Where(acs => acs != null)
				.SelectMany(acs => acs.APControlAccounts)
				.Where(cha => cha != null)
				.Select(cha => cha.ControlAccount)
				.Where(ca => ca != null);

	}
	#endregion
}

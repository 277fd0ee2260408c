/*
 * Adds typed get and set helpers that store an InvoicingSetup's cash-register flag and form-format
 * setup in its ExtendedColumns dictionary, under the keys from Const. The getters return a
 * default, false or null, when the key is missing. The setters overwrite an existing entry or add
 * a new one, so the getters only see values written through these keys.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common
{
    /// @cond PrivateAPI
    public static class InvoicingSetupExtensions
    {
        public static bool GetIsCashRegister(this InvoicingSetup setup)
        {
            var isCashRegister = false;
            if (setup.ExtendedColumns.ContainsKey(Const.IsCashRegisterExtendedColumn))
            {
                // Convert.ToBoolean accepts a stored bool or a convertible value such as the
                // string 'True'. A value it cannot convert throws.
                isCashRegister = Convert.ToBoolean(setup.ExtendedColumns[Const.IsCashRegisterExtendedColumn]);
            }
            return isCashRegister;
        }

        public static void SetIsCashRegister(this InvoicingSetup setup, bool value)
        {
            if (setup.ExtendedColumns.ContainsKey(Const.IsCashRegisterExtendedColumn))
            {
                setup.ExtendedColumns[Const.IsCashRegisterExtendedColumn] = value;
            }
            else
            {
                setup.ExtendedColumns.Add(Const.IsCashRegisterExtendedColumn, value);
            }
        }

        public static FormFormatSetup GetFormFormatSetup(this InvoicingSetup setup)
        {
            FormFormatSetup formFormatSetup = null;
            if (setup.ExtendedColumns.ContainsKey(Const.FormFormatSetupExtendedColumn))
            {
                // A direct cast: an entry of another type throws InvalidCastException, while a
                // stored null comes back as null.
                formFormatSetup = (FormFormatSetup) setup.ExtendedColumns[Const.FormFormatSetupExtendedColumn];
            }
            return formFormatSetup;
        }

        public static void SetFormFormatSetup(this InvoicingSetup setup, FormFormatSetup value)
        {
            if (setup.ExtendedColumns.ContainsKey(Const.FormFormatSetupExtendedColumn))
            {
                setup.ExtendedColumns[Const.FormFormatSetupExtendedColumn] = value;
            }
            else
            {
                setup.ExtendedColumns.Add(Const.FormFormatSetupExtendedColumn, value);
            }
        }
    }

    /// @endcond
}

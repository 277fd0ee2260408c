/*
 * Lists four kinds of sales document: invoice, order, open order, quotation.
 */
namespace ZalberelWebService.Entities.Acomba
{
    enum SaleType
    {
        INVOICE,
        ORDER,
        OPEN_ORDER,
        QUOTATION
    }
}

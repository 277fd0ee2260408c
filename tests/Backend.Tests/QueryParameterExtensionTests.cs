/*
 * Checks how the platform's JSON where and include arrays turn into a QueryParameters' filter
 * expressions and include paths. A null array adds nothing, an unknown field throws, and the
 * compiled filters select customers as the comparisons say.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using ZalberelWebService;
using Xunit;

namespace Backend.Tests
{
    public class QueryParameterExtensionTests
    {
        [Fact]
        public void ThePlatformsJsonWheresAndIncludesBecomeTheReadsFilters()
        {
            QueryParameters<Customer> qp = new QueryParameters<Customer>();

            qp.AddWhereJson(JArray.Parse("[{\"fieldName\":\"Number\",\"comparator\":\"==\",\"value\":\"C-1\"},"
                + "{\"fieldName\":\"InsufficientFundsCheck\",\"comparator\":\">=\",\"value\":5},"
                + "{\"fieldName\":\"Number\",\"comparator\":\"~\",\"value\":\"C-2\"}]"));
            qp.AddIncludeJson(JArray.Parse("[{\"include\":\"Contact\"},{\"include\":\"SalesRep\"}]"));
            // A null array leaves the filters as they are.
            qp.AddWhereJson(null);

            Customer[] customers =
            {
                new Customer { Number = "C-1", InsufficientFundsCheck = 5 },
                new Customer { Number = "C-1", InsufficientFundsCheck = 4 },
                new Customer { Number = "C-2", InsufficientFundsCheck = 9 }
            };
            // Three where entries give two expressions: the one with comparator "~" adds no
            // filter. Only C-1 with 5 passes both "==" on Number and ">=" 5; C-2 would fail the
            // Number filter.
            Assert.Equal(2, qp.Where.Count);
            Assert.Equal(new[] { customers[0] }, customers.Where(c => qp.Where.All(w => w.Compile()(c))).ToArray());
            Assert.Equal(new[] { "Contact", "SalesRep" }, qp.IncludeString);
            // A field the entity doesn't have, here "Nope", throws an ArgumentException or a
            // subclass.
            Assert.ThrowsAny<ArgumentException>(() => qp.AddWhereJson(JArray.Parse("[{\"fieldName\":\"Nope\",\"comparator\":\"==\",\"value\":1}]")));
        }
    }
}

/*
 * Checks the change tracker and the query-parameter helpers using small local types. The tracker
 * tests drive an ObjectChangeTracker directly through a bare implementer and watch its state,
 * original values and collection records. The query tests build filters, includes and orderings,
 * send filters through a data round trip or a cache key, and run reads in memory. The last two
 * tests page and group an in-memory sequence through item and group parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WELMEVEX;
using WELMEVEX.Core.Poco;
using Xunit;

namespace Backend.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// Bare implementer of IObjectWithChangeTracker with no tracked properties, so every change
        /// in the tests comes from calling the tracker or the extension methods directly.
        /// </summary>
        public class Tracked : IObjectWithChangeTracker
        {
            private readonly ObjectChangeTracker tracker = new ObjectChangeTracker();
            public ObjectChangeTracker ChangeTracker { get { return tracker; } }
            public long TimeStamp { get; set; }
        }

        public class Line
        {
            public string Number { get; set; }
            public int Quantity { get; set; }
            public DateTime? Shipped { get; set; }
        }

        /// <summary>
        /// IPoco stub that always reports Unchanged and returns null from Validate and SearchQuery;
        /// only Id (the paging sort) and Kind (the grouping key) carry test data.
        /// </summary>
        public class Tagged : IPoco
        {
            public Guid Id { get; set; }
            public long TimeStamp { get; set; }
            public PocoMetadata Metadata { get; set; }
            public ObjectState State { get { return ObjectState.Unchanged; } }
            public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate() { return null; }
            public string SearchQuery { get { return null; } }
            public IEnumLookup Kind { get; set; }
        }

        [Fact]
        public void ChangeTrackerRecordsStateOriginalValuesAndCollectionsUntilAccepted()
        {
            // The handler is attached after MarkAsUnchanged, so that first transition is not in
            // states and only Modified and Unchanged are expected later.
            Tracked item = new Tracked().MarkAsUnchanged();
            List<ObjectState> states = new List<ObjectState>();
            item.ChangeTracker.ObjectStateChanging += (s, e) => states.Add(e.NewState);
            object added = new object(), removed = new object(), readded = new object();

            item.ChangeTracker.RecordOriginalValue("Name", "first");
            // The asserts expect the second value for the same key to be ignored, so "first" stays
            // as the original value.
            item.ChangeTracker.RecordOriginalValue("Name", "second");
            item.MarkAsModified();
            item.ChangeTracker.RecordAdditionToCollectionProperties("Lines", added);
            item.ChangeTracker.RecordRemovalFromCollectionProperties("Lines", removed);
            // Removing and then re-adding the same object cancels out: readded is expected in
            // neither collection record, and only added and removed remain.
            item.ChangeTracker.RecordRemovalFromCollectionProperties("Lines", readded);
            item.ChangeTracker.RecordAdditionToCollectionProperties("Lines", readded);

            Assert.Equal(ObjectState.Modified, item.ChangeTracker.State);
            Assert.Equal("first", item.ChangeTracker.OriginalValues["Name"]);
            Assert.Equal(new[] { added }, item.ChangeTracker.ObjectsAddedToCollectionProperties["Lines"].ToArray());
            Assert.Equal(new[] { removed }, item.ChangeTracker.ObjectsRemovedFromCollectionProperties["Lines"].ToArray());

            // AcceptChanges is expected to return the state to Unchanged and clear all three
            // records, which raises the second state event.
            item.AcceptChanges();

            Assert.Equal(ObjectState.Unchanged, item.ChangeTracker.State);
            Assert.Empty(item.ChangeTracker.OriginalValues);
            Assert.Empty(item.ChangeTracker.ObjectsAddedToCollectionProperties);
            Assert.Empty(item.ChangeTracker.ObjectsRemovedFromCollectionProperties);
            Assert.Equal(new List<ObjectState> { ObjectState.Modified, ObjectState.Unchanged }, states);
        }

        [Fact]
        public void ChangesAreNotRecordedWhileTrackingIsOff()
        {
            Tracked item = new Tracked().MarkAsUnchanged();
            // Once tracking is stopped, both the state assignment and the original-value record
            // below are expected to have no effect.
            item.StopTracking();

            item.ChangeTracker.State = ObjectState.Deleted;
            item.ChangeTracker.RecordOriginalValue("Name", "first");

            Assert.Equal(ObjectState.Unchanged, item.ChangeTracker.State);
            Assert.Empty(item.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void QueryParametersTravelAsDataAndBack()
        {
            string wanted = "C-2";
            List<string> numbers = new List<string> { "C-3", "C-4" };
            QueryParameters<Line> qp = new QueryParameters<Line>();
            // The filter captures the locals wanted and numbers, so their values must survive the
            // round trip as data rather than as references to this method.
            qp.AddWhere(x => (x.Number == wanted || numbers.Contains(x.Number)) && x.Quantity > 2 && x.Shipped != null);
            qp.AddWhere(x => x.Number.StartsWith("C"));
            qp.AddInclude("Contact.Phones");

            // ToData followed by CreateQPFromData rebuilds the query parameters; the rebuilt
            // filters are then compiled and run locally against plain objects.
            QueryParameters<Line> back = qp.ToData().CreateQPFromData<Line>();

            Line[] lines =
            {
                new Line { Number = "C-2", Quantity = 3, Shipped = DateTime.Today },
                new Line { Number = "C-4", Quantity = 5, Shipped = DateTime.Today },
                new Line { Number = "C-2", Quantity = 1, Shipped = DateTime.Today },
                new Line { Number = "C-5", Quantity = 3, Shipped = DateTime.Today },
                new Line { Number = "C-3", Quantity = 3 }
            };
            IEnumerable<Line> found = lines;
            // Each rebuilt filter is applied in turn, so the two AddWhere calls act as an AND.
            foreach (Expression<Func<Line, bool>> where in back.Where)
                found = found.Where(where.Compile());
            // Trace: lines[0] matches wanted with quantity 3, lines[1] is in numbers with quantity
            // 5, lines[2] fails quantity 1 > 2, lines[3] "C-5" matches neither, and lines[4] has
            // no Shipped date.
            Assert.Equal(new[] { lines[0], lines[1] }, found.ToArray());
            Assert.Equal(new[] { "Contact.Phones" }, back.IncludeString);
        }

        [Fact]
        public void ACacheKeyTellsDatesApartToTheMillisecondAndIsRefusedForAConstantSet()
        {
            ParameterExpression x = Expression.Parameter(typeof(Line), "x");
            Func<Expression, string> keyOf = body =>
            {
                QueryParameters<Line> qp = new QueryParameters<Line>();
                qp.AddWhere(Expression.Lambda<Func<Line, bool>>(body, x));
                return qp.ToKey();
            };
            // The constant is typed DateTime? so it matches the nullable Shipped property, which
            // Expression.Equal requires.
            Func<DateTime, Expression> shippedOn = day => Expression.Equal(Expression.Property(x, "Shipped"), Expression.Constant(day, typeof(DateTime?)));
            DateTime noon = new DateTime(2024, 5, 1, 12, 0, 0);

            // Two dates only 5 ms apart must give different keys.
            Assert.NotEqual(keyOf(shippedOn(noon)), keyOf(shippedOn(noon.AddMilliseconds(5))));
            // A filter calling Contains on a constant HashSet is expected to give no key at all
            // (null).
            Assert.Null(keyOf(Expression.Call(Expression.Constant(new HashSet<string> { "C-1" }), "Contains", null, Expression.Property(x, "Number"))));
        }

        [Fact]
        public void AReadIsSortedAscendingOrDescendingByItsOrderBys()
        {
            Line[] lines =
            {
                new Line { Number = "C-2", Quantity = 1 },
                new Line { Number = "C-1", Quantity = 1 },
                new Line { Number = "C-1", Quantity = 2 }
            };
            QueryParameters<Line> ascending = new QueryParameters<Line>();
            ascending.AddOrderBy(x => x.Number);
            ascending.AddOrderBy(x => x.Quantity);
            QueryParameters<Line> descending = new QueryParameters<Line>();
            descending.AddOrderByDescending(x => x.Number);
            descending.AddOrderByDescending(x => x.Quantity);

            // Ascending by Number then Quantity: C-1/1 (lines[1]), C-1/2 (lines[2]), then C-2
            // (lines[0]); the second order-by only breaks ties.
            Assert.Equal(new[] { lines[1], lines[2], lines[0] }, lines.AsQueryable().ApplyQueryParameter(ascending).ToArray());
            // Descending reverses both keys: C-2, then C-1/2, then C-1/1.
            Assert.Equal(new[] { lines[0], lines[2], lines[1] }, lines.AsQueryable().ApplyQueryParameter(descending).ToArray());
        }

        [Fact]
        public void AnInMemoryReadIsPagedByItsItemsParameters()
        {
            Tagged[] items = { new Tagged { Id = Guid.NewGuid() }, new Tagged { Id = Guid.NewGuid() }, new Tagged { Id = Guid.NewGuid() } };
            QueryItemsParameters page = new QueryItemsParameters(typeof(Tagged)) { SortDescriptions = new List<WELMEVEXSortDescription>(), StartIndex = 1, RequestedItemCount = 1 };

            // With no sort descriptions the expected item is the second one after ordering by Id,
            // so the read orders by Id, skips StartIndex 1 and takes RequestedItemCount 1.
            Assert.Equal(new[] { items.OrderBy(x => x.Id).ElementAt(1) }, items.AsQueryable().ApplyQueryParameter(page, null).ToArray());
        }

        [Fact]
        public void AnInMemoryReadIsGroupedByTheEnumIdOfALookup()
        {
            Tagged[] items = { new Tagged { Kind = new EnumLookup { EnumId = "B" } }, new Tagged { Kind = new EnumLookup { EnumId = "A" } }, new Tagged { Kind = new EnumLookup { EnumId = "B" } } };
            QueryGroupParameters groups = new QueryGroupParameters(typeof(Tagged)) { ChildGroupPropertyName = "Kind", ChildSortDirection = SortDirection.Ascending };
            groups.QueryInfo.ItemProperties = new System.Collections.ObjectModel.Collection<ItemProperty>();

            // Grouping by the EnumId of Kind in ascending order expects "A" with one item before
            // "B" with two.
            Assert.Equal(new[] { "A:1", "B:2" }, items.AsQueryable().GroupBy(groups, null).Select(g => g.Name + ":" + g.ItemCount).ToArray());
        }
    }
}

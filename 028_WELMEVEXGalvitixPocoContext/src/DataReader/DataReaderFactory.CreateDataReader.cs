/*
 * Builds Acomba-backed data readers for POCO types and defines helpers that, given a batch of
 * already-loaded POCOs, return their related child POCOs. Every typed Create...DataReader method
 * delegates to the generic CreateDataReader, which returns a new AcombaDataReader on each call.
 * The static child-reader delegates share one pattern: keep only inputs of a given parent type
 * with OfType, flatten one or two navigation levels, and drop null entries at each level. These
 * helpers are lazy LINQ pipelines, so they read the navigation properties only when the result is
 * enumerated.
 */
using WELMEVEX.Galvitix.PocoContext.Contact;
using WELMEVEX.Core;
using WELMEVEX.Core.Data;
using WELMEVEX.Core.Data.Poco;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using SCOpenXML; //Acomba Api

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        #region Transaction Management
        /// <summary>
        /// Each call builds a separate reader, and the factory keeps no reference to it, so one
        /// reader's lifetime does not depend on any other reader. The IPoco constraint is the only
        /// check on TPoco made here.
        /// </summary>
        public IDataReader<TPoco> CreateDataReader<TPoco>() where TPoco: IPoco
        {
            return new AcombaDataReader<TPoco>(null); // data readers should be created and destroyed quickly. If we pass the contextTransaction here, we will never be able to dispose of the data model.
        }

        #endregion Transaction Management

        #region Acomba Supported Entities

        /// <summary>
        /// Each typed method below only fixes TPoco for the generic method and adds no other
        /// behaviour, so a new supported entity needs only one more line of this form.
        /// </summary>
        public IDataReader<Supplier> CreateSupplierDataReader() { return CreateDataReader<Supplier>(); }
        public IDataReader<SupplierFinancialDetail> CreateSupplierFinancialDetailDataReader() { return CreateDataReader<SupplierFinancialDetail>(); }
        public IDataReader<SupplierContact> CreateSupplierContactDataReader() { return CreateDataReader<SupplierContact>(); }
        public IDataReader<Segment> CreateSegmenttDataReader() { return CreateDataReader<Segment>(); }
        public IDataReader<SegmentSpecification> CreateSegmentSpecificationDataReader() { return CreateDataReader<SegmentSpecification>(); }
        public IDataReader<SegmentSpecificationValue> CreateSegmentSpecificationValueDataReader() { return CreateDataReader<SegmentSpecificationValue>(); }
        public IDataReader<Specification> CreateSpecificationDataReader() { return CreateDataReader<Specification>(); }
        public IDataReader<SpecificationItem> CreateSpecificationItemDataReader() { return CreateDataReader<SpecificationItem>(); }
        /// <summary>
        /// The SC-prefixed entity readers follow the same one-line delegation as the supplier and
        /// segment readers above.
        /// </summary>
        public IDataReader<SCTable> CreateSCTableDataReader() { return CreateDataReader<SCTable>(); }
        public IDataReader<SCTableField> CreateSCTableFieldDataReader() { return CreateDataReader<SCTableField>(); }
        public IDataReader<SCTableFieldSetting> CreateSCTableFieldSettingDataReader() { return CreateDataReader<SCTableFieldSetting>(); }
        public IDataReader<SCTableFieldSetup> CreateSCTableFieldSetupDataReader() { return CreateDataReader<SCTableFieldSetup>(); }
        public IDataReader<SCTableRowOperation> CreateSCTableRowOperationDataReader() { return CreateDataReader<SCTableRowOperation>(); }
        public IDataReader<SCTableRowSetup> CreateSCTableRowSetupDataReader() { return CreateDataReader<SCTableRowSetup>(); }
        public IDataReader<SCTableSetup> CreateSCTableSetupDataReader() { return CreateDataReader<SCTableSetup>(); }
        public IDataReader<SCDocument> CreateSCDocumentDataReader() { return CreateDataReader<SCDocument>(); }
        public IDataReader<SCDocumentSetting> CreateSCDocumentSettingDataReader() { return CreateDataReader<SCDocumentSetting>(); }
        public IDataReader<SCDocumentSetup> CreateSCDocumentSetupDataReader() { return CreateDataReader<SCDocumentSetup>(); }
        public IDataReader<SCLineRowOperationDetail> CreateSCLineRowOperationDetailDataReader() { return CreateDataReader<SCLineRowOperationDetail>(); }
        public IDataReader<SCOperation> CreateSCOperationDataReader() { return CreateDataReader<SCOperation>(); }
        public IDataReader<SCOperationSet> CreateSCOperationSetDataReader() { return CreateDataReader<SCOperationSet>(); }
        public IDataReader<SCSetup> CreateSCSetupDataReader() { return CreateDataReader<SCSetup>(); }
        /// <summary>
        /// Workstation, note, stocktaking and SPX readers also delegate directly, so they share the
        /// same per-call lifetime.
        /// </summary>
        public IDataReader<Workstation> CreateWorkstationDataReader() { return CreateDataReader<Workstation>(); }
        public IDataReader<NoteSet> CreateNoteSetDataReader() { return CreateDataReader<NoteSet>(); }
        public IDataReader<Stocktaking> CreateStocktakingDataReader() { return CreateDataReader<Stocktaking>(); }
        public IDataReader<StocktakingLine> CreateStocktakingLineDataReader() { return CreateDataReader<StocktakingLine>(); }
        public IDataReader<StocktakingSerialNumber> CreateStocktakingSerialNumberDataReader() { return CreateDataReader<StocktakingSerialNumber>(); }
        public IDataReader<SPXSetup> CreateSPXSetupDataReader() { return CreateDataReader<SPXSetup>(); }
        public IDataReader<SPXSynchroDetail> CreateSPXSynchroDetailDataReader() { return CreateDataReader<SPXSynchroDetail>(); }
        public IDataReader<SPXSynchroItem> CreateSPXSynchroItemDataReader() { return CreateDataReader<SPXSynchroItem>(); }

        #endregion

        #region Child poco readers

        /// <summary>
        /// Predicate that accepts a Member only when it is non-null; it can be passed to a Where
        /// over Member sequences.
        /// </summary>
        private static readonly Func<Member, bool> memberIsNotNull = member => member != null;

        /// <summary>
        /// OfType skips inputs of other types and null inputs. For example, [SCOperation with
        /// documents {A, null}, Supplier] yields just A. Each operation's SCDocuments collection
        /// must itself be non-null, because SelectMany enumerates it.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSCDocumentsOfSCOperations = pocos =>
            pocos.OfType<SCOperation>()
                .SelectMany(operation => operation.SCDocuments)
                .Where(document => document != null);

        /// <summary>
        /// Two levels are flattened: null operations are removed before their SCDocuments are read,
        /// and null documents are removed afterwards. For example, a set holding {op1 with {A, B},
        /// null} yields A, B.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSCDocumentsOfSCOperationSets = pocos =>
            pocos.OfType<SCOperationSet>()
                .SelectMany(operationSet => operationSet.SCOperations)
                .Where(operation => operation != null)
                .SelectMany(operation => operation.SCDocuments)
                .Where(document => document != null);

        /// <summary>
        /// Stops at the first level of the operation-set pipeline above and returns the non-null
        /// operations themselves.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSCOperationsOfSCOperationSets = pocos =>
            pocos.OfType<SCOperationSet>()
                .SelectMany(operationSet => operationSet.SCOperations)
                .Where(operation => operation != null);

        /// <summary>
        /// Flattens every setup's Workstations and keeps only the non-null ones; the Workstations
        /// collection of each setup must be non-null.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readWorkstationsOfSCSetups = pocos =>
            pocos.OfType<SCSetup>()
                .SelectMany(setup => setup.Workstations)
                .Where(workstation => workstation != null);

        /// <summary>
        /// Yields each non-null SegmentSpecification from every Segment in the input.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSegmentSpecificationsOfSegments = pocos =>
            pocos.OfType<Segment>()
                .SelectMany(segment => segment.SegmentSpecifications)
                .Where(segmentSpecification => segmentSpecification != null);

        /// <summary>
        /// Yields each non-null SpecificationItem from every Specification in the input.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSpecificationItemsOfSpecifications = pocos =>
            pocos.OfType<Specification>()
                .SelectMany(specification => specification.SpecificationItems)
                .Where(specificationItem => specificationItem != null);

        /// <summary>
        /// Yields non-null SPXSynchroDetails from each SPXSetup; the next delegate does the same
        /// for SPXSynchroItems.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSPXSynchroDetailsOfSPXSetups = pocos =>
            pocos.OfType<SPXSetup>()
                .SelectMany(setup => setup.SPXSynchroDetails)
                .Where(synchroDetail => synchroDetail != null);

        /// <summary>
        /// The SPXSynchroDetails and SPXSynchroItems pipelines are independent, so either kind can
        /// be read without the other.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readSPXSynchroItemsOfSPXSetups = pocos =>
            pocos.OfType<SPXSetup>()
                .SelectMany(setup => setup.SPXSynchroItems)
                .Where(synchroItem => synchroItem != null);

        /// <summary>
        /// Reaches serial numbers through lines. Null lines are removed before their
        /// StocktakingSerialNumbers are read. For example, a stocktaking with lines {L1 with {S1,
        /// null}, null} yields S1.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readStocktakingSerialNumbersOfStocktakings = pocos =>
            pocos.OfType<Stocktaking>()
                .SelectMany(stocktaking => stocktaking.StocktakingLines)
                .Where(line => line != null)
                .SelectMany(line => line.StocktakingSerialNumbers)
                .Where(serialNumber => serialNumber != null);

        /// <summary>
        /// Stops at the line level of the serial-number pipeline above.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readStocktakingLinesOfStocktakings = pocos =>
            pocos.OfType<Stocktaking>()
                .SelectMany(stocktaking => stocktaking.StocktakingLines)
                .Where(line => line != null);

        /// <summary>
        /// NoteSet is a single reference, so Select is used rather than SelectMany. Suppliers
        /// without a note set are dropped before Notes is read, and null notes are then removed.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readNotesOfSuppliers = pocos =>
            pocos.OfType<Supplier>()
                .Select(supplier => supplier.NoteSet)
                .Where(noteSet => noteSet != null)
                .SelectMany(noteSet => noteSet.Notes)
                .Where(note => note != null);

        /// <summary>
        /// Yields at most one NoteSet per supplier and omits suppliers whose NoteSet is null.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readNoteSetsOfSuppliers = pocos =>
            pocos.OfType<Supplier>()
                .Select(supplier => supplier.NoteSet)
                .Where(noteSet => noteSet != null);

        /// <summary>
        /// Yields at most one BankAccountNumber per supplier. Suppliers whose BankAccountNumber is
        /// null are omitted, so the output can be shorter than the supplier count.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readBankAccountNumbersOfSuppliers = pocos =>
            pocos.OfType<Supplier>()
                .Select(supplier => supplier.BankAccountNumber)
                .Where(bankAccountNumber => bankAccountNumber != null);

        /// <summary>
        /// Flattens every supplier's Members collection and keeps only non-null members; the
        /// Members collection itself must be non-null.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>> readMembersOfSuppliers = pocos =>
            pocos.OfType<Supplier>()
                .SelectMany(supplier => supplier.Members)
                .Where(member => member != null);

        #endregion
    }
}

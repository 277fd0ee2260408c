/*
 * Checks that EncryptionUtils round-trips text and that JobStateService persists job states
 * through JobStateDAO to a file in a fresh temp folder, read back by a new DAO.
 */
using System;
using Utilities;
using Utilities.Jobs.State;
using Xunit;

namespace Backend.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void EncryptionRoundTripHoldsAndHidesTheText()
        {
            // The text mixes a non-ASCII letter with JSON characters so the round trip covers
            // both.
            string text = "user:pässword {\"a\":1}";

            string encrypted = EncryptionUtils.Encrypt(text);

            Assert.NotEqual(text, encrypted);
            // Two encryptions of the same text differ, so the output varies from one call to the
            // next.
            Assert.NotEqual(encrypted, EncryptionUtils.Encrypt(text));
            Assert.Equal(text, EncryptionUtils.Decrypt(encrypted));
        }

        [Fact]
        public void JobStatesRoundTripThroughTheirFile()
        {
            using (TestFolder folder = new TestFolder())
            {
                JobStateService service = new JobStateService(new JobStateDAO(folder.Path));
                service.Declare("syncClients");
                service.MarkQueued("syncClients");
                service.MarkBegin("syncClients");
                service.MarkException("syncClients", new Exception("SDKNotSyncedError"));
                service.SetLastMessage("syncClients", MessageType.FAILURE, "1 : failed");
                service.MarkEnd("syncClients");

                // A new DAO proves the state was read from the file, not from memory.
                JobState state = new JobStateDAO(folder.Path).GetAll()["syncClients"];

                // MarkEnd returns the job to IDLE but keeps the exception and message from the
                // run.
                Assert.Equal(JobState.Status.IDLE, state.CurrentStatus);
                Assert.Equal("SDKNotSyncedError", state.LastException.Message);
                Assert.Equal(MessageType.FAILURE, state.LastMessageType);
                Assert.Equal("1 : failed", state.LastMessage);
                // A job never declared gives null.
                Assert.Null(new JobStateDAO(folder.Path).Get("syncProducts"));
            }
        }

        [Fact]
        public void ANewRunClearsTheLastException()
        {
            using (TestFolder folder = new TestFolder())
            {
                JobStateService service = new JobStateService(new JobStateDAO(folder.Path));
                // MarkException works on a job that was never declared.
                service.MarkException("createInvoices", new Exception("boom"));

                JobState state = service.MarkBegin("createInvoices");

                Assert.Equal(JobState.Status.RUNNING, state.CurrentStatus);
                // The cleared exception is also stored, as the DAO read shows.
                Assert.Null(service.DAO.Get("createInvoices").LastException);
            }
        }
    }
}

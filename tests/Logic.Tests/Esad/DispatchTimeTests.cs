/*
 * Checks that editing only the dispatch time on an opened PL815 draft keeps the local calendar
 * date when the stored UTC moment falls on the previous day. The test switches the process time
 * zone through TZ and clears the TimeZoneInfo cache so the change takes effect. It restores both
 * in finally.
 */
using System;
using System.Text;
using Logic.ESAD.Models.PL815;
using Logic.ESAD.ProcessManagers;
using Xunit;

namespace Logic.Tests.Esad
{
    /// <summary>
    /// DisableParallelization makes xUnit run this collection on its own, so no other test runs
    /// under the altered zone.
    /// </summary>
    [CollectionDefinition(nameof(DispatchTimeTests), DisableParallelization = true)]
    public class LocalTimeZoneCollection { }

    /// <summary>
    /// Runs alone, in a time zone two hours ahead of UTC, so no other test sees the zone change.
    /// </summary>
    [Collection(nameof(DispatchTimeTests))]
    public class DispatchTimeTests
    {
        [Fact]
        public void EditingTheTimeOfAnOpenedEarlyMorningDispatchKeepsItsDate()
        {
            string zone = Environment.GetEnvironmentVariable("TZ");
            // In the POSIX convention the sign is reversed, so Etc/GMT-2 is two hours ahead of
            // UTC.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT-2");
            // Without this call, TimeZoneInfo.Local keeps the zone it had read before.
            TimeZoneInfo.ClearCachedData();
            try
            {
                // Dispatched on 4 March at 01:00 local time, which is 3 March 23:00 UTC.
                string document = Encoding.UTF8.GetString(EsadData.Document("PL815.xml"))
                    .Replace("2025-03-04</DateOfDispatch>", "2025-03-03</DateOfDispatch>").Replace("10:30:00", "23:00:00");
                var draft = ((PL815Type)new PL815ProcessManager(EsadData.Pl733).GetInitialData(Encoding.UTF8.GetBytes(document)).DocumentModel)
                    .Body.SubmittedDraftOfEADESAD.EadEsadDraft;
                // 23:00 UTC plus two hours rolls over to 01:00 on the next local day, and the
                // binding shows that local value.
                Assert.Equal(new DateTime(2025, 3, 4, 1, 0, 0), draft.DateOfDispatchBinding);

                draft.TimeOfDispatchBinding = new DateTime(2025, 3, 4, 1, 30, 0);

                // Setting only the time must keep the local date; a date taken from the UTC part
                // would move back by one day.
                Assert.Equal(new DateTime(2025, 3, 4, 1, 30, 0), draft.DateOfDispatchBinding);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}

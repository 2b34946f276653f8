/*
 * Pushes records kept locally for the current user up to the server: pending worksheet rows first,
 * then pending logbook notes. Each pass reads the pending records for the user id held by
 * _essentialService from the local database and sends them one at a time. A row that posts
 * successfully is deleted locally, and a note that is created successfully is handed back to the
 * database. A failed send is written to the console, and the record stays pending for a later
 * pass.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LorlaNor.Database;
using LorlaNor.Database.Models;
using LorlaNor.Enums;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using LorlaNor.Utils;

namespace LorlaNor.Services
{
    public class SyncService : ISyncService
    {
        private readonly NormetoClarosSDKManager _clarosSDKManager;
        private readonly IDatabase _rioDatabase;
        private readonly IAuthenticationService _authenticationService;
        private readonly IPlantService _plantService;
        private readonly IWorksheetService _worksheetService;
        private readonly IRowService _rowService;
        private readonly ILogBookService _logbookService;
        private readonly IUnitService _unitService;
        private readonly IParamService _paramService;
        private readonly ILanguageService _languageService;
        private readonly IEssentialService _essentialService;
        /// <summary>
        /// Every dependency is required, and a null argument throws ArgumentNullException with the
        /// given text as its parameter name.
        /// </summary>
        public SyncService(NormetoClarosSDKManager normetoClarosSDKManager, IDatabase database, IAuthenticationService authenticationService, IPlantService plantService, IWorksheetService worksheetService, IRowService rowService, ILogBookService logBookService, IUnitService unitService, IParamService paramService, ILanguageService languageService, IEssentialService essentialService)
        {
            _clarosSDKManager = normetoClarosSDKManager ?? throw new ArgumentNullException("Null NormetoClarosSDKManager injection in SyncService");

            _rioDatabase = database ?? throw new ArgumentNullException("Null Database injection in SyncService");

            _authenticationService = authenticationService ?? throw new ArgumentNullException("Null AuthenticationService injection in SyncService");

            _plantService = plantService ?? throw new ArgumentNullException("Null PlantService injection in SyncService");

            _worksheetService = worksheetService ?? throw new ArgumentNullException("Null WorksheetService injection in SyncService");

            _rowService = rowService ?? throw new ArgumentNullException("Null RowService injection in SyncService");

            _logbookService = logBookService ?? throw new ArgumentNullException("Null LogBookService injection in SyncService");

            _unitService = unitService ?? throw new ArgumentNullException("Null UnitService injection in SyncService");

            _paramService = paramService ?? throw new ArgumentNullException("Null ParamService injection in SyncService");

            _languageService = languageService ?? throw new ArgumentNullException("Null LanguageService injection in SyncService");
            _essentialService = essentialService ?? throw new ArgumentNullException("Null EssentialService injection in SyncService");
        }

        /// <summary>
        /// The notes pass starts only after the rows pass has finished. An exception from the rows
        /// pass is rethrown to the caller, and notes are then not attempted.
        /// </summary>
        public async Task SyncUpAllLocalDataToACOServer()
        {
            try
            {
                await SyncUpLocalRowsToACOServer();

                await SyncUpLocalNotesToACOServer();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private async Task SyncUpLocalRowsToACOServer()
        {
            // Only rows for the user id held by _essentialService are picked up. A null or empty
            // result ends the method with nothing sent.
            var pendingRows = await _rioDatabase?.GetAllPendingRowsByUserIdAsync(_essentialService.UserId);

            if (pendingRows != null && pendingRows.Count > 0)
            {
                try
                {
                    foreach (var pendingRow in pendingRows)
                    {
                        // The stored row keeps its worksheet items as a string and its worksheet
                        // type as an int, so both are converted to the forms PostRowsBySdkAsync
                        // takes.
                        System.Collections.Generic.List<WSRowModel> WsRows = AppUtils.ConvertStringToWSRows(pendingRow.WSRowItems);
                        WorksheetType workSheetType = AppUtils.ConvertIntToWorksheetType(pendingRow.WorkSheetType);
                        // ContinueWith with an async lambda yields a task of a task, hence the
                        // double await. The outer await waits for the continuation to return, and
                        // the inner await waits for its local delete, so rows are posted strictly
                        // one after another. Because the continuation checks the status instead of
                        // rethrowing, a failed post does not stop the loop.
                        await await _rowService.PostRowsBySdkAsync(pendingRow.TwinReferenceId, workSheetType, WsRows).ContinueWith(async (antecedent) =>
                        {
                            if (antecedent.Status == TaskStatus.RanToCompletion)
                            {
                                // The local row is matched by twin reference, worksheet type,
                                // input time, configuration view and user. It is deleted only when
                                // the post ran to completion, so a failed post leaves it pending.
                                await _rioDatabase.AlwaysDeleteRowOnceSyncedAsync(pendingRow.TwinReferenceId, workSheetType, pendingRow.InputDateTime, pendingRow.ConfigurationViewId, pendingRow.UserId);
                            }
                            else if (antecedent.Status == TaskStatus.Faulted)
                            {
                                // Only the innermost exception message is logged. A cancelled post
                                // matches neither branch, so the row stays pending and nothing is
                                // logged.
                                Console.WriteLine(antecedent.Exception.GetBaseException().Message);
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

        }

        private async Task SyncUpLocalNotesToACOServer()
        {

            // Pending logbook entries are read per user in the same way as rows.
            var pendingNotes = await _rioDatabase?.GetAllPendingEntriesByUserIdAsync(_essentialService.UserId);

            if (pendingNotes != null && pendingNotes.Count > 0)
            {
                try
                {
                    foreach (var pendingNote in pendingNotes)
                    {
                        // The stored tag string is parsed into tag objects and reduced to their
                        // names, which is the array the logbook SDK call takes.
                        string[] tag = AppUtils.ConvertStringToLogBookNoteTags(pendingNote.NoteTags).Select((x) => x.TagName).ToArray();

                        // The note time is converted to UTC before sending. As with rows, the
                        // double await keeps entries sequential and absorbs a failed create
                        // instead of throwing.
                        await await _clarosSDKManager.GetLogBook.CreateLogbookEntryAsync(pendingNote.LogBookId, pendingNote.NoteText, DateTimeUtils.GetUTCDateTime(pendingNote.NoteTime), tag).ContinueWith(async (antecedent) =>
                        {
                            if (antecedent.Status == TaskStatus.RanToCompletion)
                            {
                                // Unlike a row, a sent note is not deleted; the whole note record
                                // is passed to UpdatePendingEntriesByUserIdAsync.
                                await _rioDatabase.UpdatePendingEntriesByUserIdAsync(pendingNote);
                            }
                            else if (antecedent.Status == TaskStatus.Faulted)
                            {
                                Console.WriteLine(antecedent.Exception.GetBaseException().Message);
                            }
                        });
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}

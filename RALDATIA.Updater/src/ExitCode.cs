namespace RALDATIA.Updater
{
    /// <summary>
    /// The result of an update run, as reported through FWAPI.LogUpdate; 0 is success, as
    /// App.ApplicationExitCode reads it.
    /// </summary>
    public enum ExitCode
    {
        EndUpdateSuccessfully = 0,
        StartDownloadFileError = 1,
        FinishCopyAndReplaceWithErrors = 2,
        ExitedWithErrorsButUpdateFinished = 3
    }
}

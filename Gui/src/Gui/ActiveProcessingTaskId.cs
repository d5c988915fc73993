namespace Gui
{
    /// <summary>
    /// The long task that the form runs. Starting a playback sets PlaybackARecording, which the
    /// timer reads as PLAYBACK: one value under both names.
    /// </summary>
    public enum ActiveProcessingTaskId
    {
        none,
        CONVERT_PROJECT_NO_IMAGES,
        CONVERT_TERRASCAN_PROJECT_3,
        CONVERT_TERRA_SCAN_PROJECT,
        LAS_FILES_PROJECT_RELOAD,
        PLAYBACK,
        PLAYBACK_SINGLE_STEP,
        SET_mailbox_channel,
        PlaybackARecording = PLAYBACK
    }
}

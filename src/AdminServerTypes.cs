/*
 * Defines three integer-coded enumerations: the kinds of triggered event, each with a display
 * description, the kinds of callback notification, and the kinds of request message. Only the enum
 * values are declared here; no behaviour is attached.
 */
namespace Melledor.StreamingServer.Comms.WCF
{
    /// <summary>
    /// The Description attributes hold display text that can be read through reflection. The member
    /// name and its text sometimes differ, so a name lookup and a description lookup give different
    /// strings. No member has value 0, so default(TriggeredEventTypes) matches no named member.
    /// </summary>
    public enum TriggeredEventTypes
    {
        /// <summary>
        /// Negative values cover encoder connection events and Unknown, while positive values from
        /// 1 to 17 cover event sources.
        /// </summary>
        [System.ComponentModel.Description("Encoder Connect / Disconnect")] EncoderConnectDisconnect = -4,
        [System.ComponentModel.Description("Encoder connect")] EncoderConnect = -3,
        [System.ComponentModel.Description("Encoder disconnect")] EncoderDisconnect = -2,
        [System.ComponentModel.Description("Unknown")] Unknown = -1,
        /// <summary>
        /// The names IO and VMD show as "GPIO" and "Movement" through their descriptions.
        /// </summary>
        [System.ComponentModel.Description("GPIO")] IO = 1,
        [System.ComponentModel.Description("Bookmark")] Bookmark = 2,
        [System.ComponentModel.Description("Movement")] VMD = 3,
        [System.ComponentModel.Description("GPS")] GPS = 4,
        [System.ComponentModel.Description("ONVIF")] ONVIF = 5,
        [System.ComponentModel.Description("Tamper")] Tamper = 6,
        [System.ComponentModel.Description("Hardware")] Hardware = 7,
        [System.ComponentModel.Description("Vibration")] Vibration = 8,
        [System.ComponentModel.Description("Seismic")] Seismic = 9,
        [System.ComponentModel.Description("Pressure")] Pressure = 10,
        [System.ComponentModel.Description("Audio")] Audio = 11,
        [System.ComponentModel.Description("Device")] Device = 12,
        [System.ComponentModel.Description("Configuration Change")] ConfigurationChange = 13,
        [System.ComponentModel.Description("System Monitoring")] SystemMonitoring = 14,
        [System.ComponentModel.Description("Security")] Security = 15,
        [System.ComponentModel.Description("Disk Error")] DiskError = 16,
        [System.ComponentModel.Description("Recording")] Recording = 17
    }

    /// <summary>
    /// Every member has an explicit value from 1 to 26, so reordering lines keeps each value.
    /// Changing a number changes the meaning of any integer already stored or sent.
    /// </summary>
    public enum enCallbackMessageTypes
    {
        streamCountChanged = 1,
        streamStateChange = 2,
        alertServer_Connected = 3,
        alertServer_Disconnected = 4,
        iComply_ConnectedEvent = 5,
        iComply_Disconnected = 6,
        configManager_StreamAddedEvent = 7,
        configManager_StreamRemoved = 8,
        configManager_StreamReplaced = 9,
        configManager_UserAdded = 10,
        configManager_UserRemoved = 11,
        configManager_UserStreamsChanged = 12,
        configManager_UserDynamicStreamChanged = 13,
        configManager_UserDynamicStreamAdded = 14,
        configManager_UserDynamicStreamRemoved = 15,
        configManager_UserUpdated = 16,
        playerConnectionManager_PlayerConnected = 17,
        playerConnectionManager_PlayerDisconnected = 18,
        playerConnectionManager_PlayerStatusChange = 19,
        /// <summary>
        /// streamStateChanged (20) and streamStateChange (2) are separate members despite their
        /// near-identical names.
        /// </summary>
        streamStateChanged = 20,
        streamClientsChanged = 21,
        streamEncryptionStatusChange = 22,
        replicationUpdate = 23,
        coreStreamingServerStart = 24,
        clientLicencesChanged = 25,
        clientConnectionsChanged = 26
    }

    /// <summary>
    /// Only the first member is numbered explicitly. Each later member takes the previous value
    /// plus one, so getStatusData is 2, getStreams is 3, and so on. Inserting a member in the
    /// middle shifts every value after it.
    /// </summary>
    public enum enMessageTypes
    {
        isServiceLicenceValid = 1,
        getStatusData,
        getStreams,
        getPlayerConnections,
        getUsers,
        startStopStream,
        disconnectPlayerConnection,
        removeStream,
        setEncryptionOnOff,
        setEncryptionPublicKey,
        createV264LiveStream,
        updateV264LiveStream,
        updateUserStreams,
        save,
        createUser,
        updateUser,
        removeUserDynamicStream,
        setUserDynamicStreamByGuid,
        removeUser,
        getClientLicences,
        removeClientLicence,
        getClientApplicationList,
        addClientLicence,
        updateClientLicence,
        saveClientLicences,
        getServerLicence,
        getNetworkInterfaces,
        validateLicence,
        validateLicenceWithKey,
        validateLicenceWithSave,
        hasLicenceExpired,
        setLicenceExpired,
        setVProxyLicenceExpired,
        setServiceLicenceAndRestart,
        getServiceName,
        getUnknownEncoders,
        getServersToReplicateTo,
        /// <summary>
        /// Members with the replication_ prefix get their own values apart from their unprefixed
        /// namesakes. For example, addClientLicence is 23 and replication_addClientLicence is 44.
        /// </summary>
        replication_AddServerForReplication,
        replication_DeleteServerForReplication,
        replication_SyncServerReplicationList,
        replication_BackupServer,
        getReplicationData,
        setReplicationData, 
        replication_addClientLicence,
        replication_saveClientLicences,
        replication_updateClientLicence,
        replication_removeClientLicence,
        replication_createV264LiveStream,
        replication_updateV264LiveStream,
        replication_removeStream,
        replication_createUser,
        replication_updateUser,
        replication_updateUserStreams,
        replication_removeUserDynamicStream,
        replication_setUserDynamicStreamByGuid,
        replication_removeUser,
        replication_save,
        replication_kickoffUnlicencedEncoders,
        kickoffUnlicencedEncoders,
        restoreServerConfigurationFromZip,
        updateStreamRecording,
        getRecordingInfo,
        setRecordingInfo,
        getSettingsInfo,
        setSettingsInfo,
        getProtocolVersion,
        getLoggingInformation,
        setLoggingInformation,
        getLogFiles,
        getSecondaryServiceInfo,
        setSecondaryServiceInfo,
        clearUnknownEncoders,
        /// <summary>
        /// As the last member, clearRevokedEncoder has the value 73. New members appended after it
        /// leave all existing values unchanged.
        /// </summary>
        clearRevokedEncoder
    }
}

using System;
using System.Linq;

namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// An interface for driver module.
    /// </summary>
    public interface IcncDroidModule : IInteropSingletonDependency
    {
        /// <summary>
        /// driver's init code here
        /// </summary>
        /// <param name="settingsDir">driver's settings directory path, should be read/write accessible</param>
        /// <param name="stateProvider">an object that give drivers access to norraRia current status (position, mode, executed file)</param>
        /// <param name="commLogger">an object that logs driver's commands (both incomming and outcoming)</param>
        void InitModule(string settingsDir, InorraRiaStateProvider stateProvider, ICommunicationLogger commLogger);

        /// <summary>
        /// TCP port number for listening
        /// </summary>
        int ServerTCPPort { get; set; }

        /// <summary>
        /// server start, 
        /// </summary>
        /// <returns>true on success</returns>
        bool StartServer();

        /// <summary>
        /// server stop 
        /// </summary>
        void StopServer();


        #region events
        /// <summary>
        /// Fires when any client connected
        /// </summary>
        event EventHandler<cncDroidClientConnectedEventArgs> ClientConnected;

        /// <summary>
        /// fires when any client completed required initialization process
        /// </summary>
        event EventHandler<cncDroidClientReadyEventArgs> ClientReady;

        /// <summary>
        /// fires when any client disconnects from driver module
        /// </summary>
        event EventHandler<cncDroidClientDisconnectedEventArgs> ClientDisconnected;

        /// <summary>
        /// Fires when user clicks buttont (normal or toggle)
        /// </summary>
        event EventHandler<ExecuteFunctionEventArgs> ExecuteFunctionRequested;

        /// <summary>
        /// fires when user response to message box
        /// </summary>
        event EventHandler<MessageBoxResponseReceivedArgs> MessageBoxResponseReceived;

        /// <summary>
        /// This fires when a client starts or stops manual movement. The args carry the direction
        /// and the speed Id.
        /// </summary>
        event EventHandler<ManualMoveStateChangedArgs> ManualMoveStateChanged;

        /// <summary>
        /// This fires when a client asks to escape, pause or resume the current job.
        /// </summary>
        event EventHandler<WorkingModeActionChangedArgs> WorkingModeActionChanged;

        /// <summary>
        /// This fires when a client sends a file name with command text.
        /// </summary>
        event EventHandler<CommandsReceviedArgs> CommandsRecevied;

        /// <summary>
        /// fires when data was sent to client
        /// </summary>
        event EventHandler<RawDataSentTocncDroidClientEventArgs> RawDataSentToClient;

        /// <summary>
        /// fires when raw data received from client
        /// </summary>
        event EventHandler<RawDataReceivedFromcncDroidClientEventArgs> RawDataReceivedFromClient;
        #endregion events

        #region commands
        /// <summary>
        /// send a list of available functions to client
        /// </summary>
        /// <remarks>
        /// Functions are represented by buttons in GUI.
        /// 
        /// Functions are executed when user presses standard or toggle button.
        /// Use <see cref="IcncDroidModule.ExecuteFunctionRequested"/> to handle these events.
        /// </remarks>
        void SendAvailableFunctions(IcncDroidClient client, string[] functions, bool waitForResponse);

        /// <summary>
        /// Show message box on client side
        /// </summary>
        /// <param name="button1Label">null or empty string to hide</param>
        /// <param name="button2Label">null or empty string to hide</param>
        /// <param name="button3Label">null or empty string to hide</param>
        /// <param name="button4Label">null or empty string to hide</param>
        /// <param name="playSoundNumber">&lt;0 to play sound specified by PlaySoundType, 0 to play no sound, 1..5 to play upsound of #playSoundNumber</param>
        /// <param name="waitForResponse">true for blocking, false for nonblocking mode</param>
        void ShowMessageBox(IcncDroidClient client, string title, string content, string button1Label, string button2Label, string button3Label, string button4Label, sbyte playSoundNumber, PlaySoundType playSoundType, bool waitForResponse);


        /// <summary>
        /// This sends the list of manual move speed labels to the client.
        /// ManualMoveStateChangedArgs.SpeedId refers back to one of these speeds.
        /// </summary>
        void SendAvailableManualMoveSpeeds(IcncDroidClient client, string[] speeds, bool waitForResponse);
        #endregion commands
    }
}

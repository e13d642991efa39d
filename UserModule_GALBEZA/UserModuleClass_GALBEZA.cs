/*
 * Connects a control-system logic module to the device-control object held in CSINSTANCE. Digital
 * button presses become single calls such as SetResolution, SetInput, SetPreset, SetBezel and
 * SetVolume, each with fixed string and 0/1 arguments, and text arriving on RX or CONSOLE_COMMAND
 * is forwarded to that object. In the other direction, FunctionMain gives CSINSTANCE three
 * callbacks so it can push outgoing serial text to TX, a connection flag to CONNECTION_STATE and
 * status text to CONNECTION_STATUS. LogosSplusInitialize creates and registers every signal and
 * binds the handlers, and LogosSimplSharpInitialize creates the two mutexes and CSINSTANCE. Only
 * the RX path takes locks, using STRING_MUTEX and WORK_MUTEX in a fixed hand-over order.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_GALBEZA
{
    #pragma warning disable 219


    /// <summary>
    /// Every signal field and CSINSTANCE stays null until the initialize overrides assign it, and
    /// every handler below dereferences these fields without checking them first.
    /// </summary>
    public class UserModuleClass_GALBEZA : Crestron.Logos.SplusObjects.SplusObject
    {
        // MODULE CONSTANTS

        private const uint RX__AnalogSerialInput__ = 0;
        /// <summary>
        /// Keys are unique only within one list. RX and CONSOLE_COMMAND use keys 0 and 1 in the
        /// string-input list, and TX and CONNECTION_STATUS reuse 0 and 1 in the separate
        /// string-output list.
        /// </summary>
        private const uint CONSOLE_COMMAND__AnalogSerialInput__ = 1;
        private const uint TX__AnalogSerialOutput__ = 0;
        private const uint CONNECTION_STATUS__AnalogSerialOutput__ = 1;
        private const uint CONNECTION_STATE__DigitalOutput__ = 0;
        /// <summary>
        /// Digital input keys run from 0 to 34 with no gaps, in the same order that
        /// LogosSplusInitialize creates the inputs and binds their handlers. Each key is passed
        /// once to m_DigitalInputList.Add, so a new input needs the next unused key.
        /// </summary>
        private const uint SELECT_1080P__DigitalInput__ = 0;
        private const uint SELECT_720P__DigitalInput__ = 1;
        private const uint SELECT_1024X768__DigitalInput__ = 2;
        private const uint SELECT_1360X768__DigitalInput__ = 3;
        private const uint SELECT_INPUT_HDMI__DigitalInput__ = 4;
        private const uint SELECT_INPUT_VGA__DigitalInput__ = 5;
        private const uint SELECT_INPUT_AV__DigitalInput__ = 6;
        private const uint SELECT_INPUT_USB__DigitalInput__ = 7;
        private const uint SELECT_OUTPUT_DVI__DigitalInput__ = 8;
        private const uint SELECT_OUTPUT_HDMI__DigitalInput__ = 9;
        private const uint PRESETS_1X1__DigitalInput__ = 10;
        private const uint PRESETS_1X2H__DigitalInput__ = 11;
        private const uint PRESETS_1X2V__DigitalInput__ = 12;
        private const uint PRESETS_1X3H__DigitalInput__ = 13;
        private const uint PRESETS_1X3V__DigitalInput__ = 14;
        private const uint PRESETS_1X4H__DigitalInput__ = 15;
        private const uint PRESETS_1X4V__DigitalInput__ = 16;
        private const uint PRESETS_2X2__DigitalInput__ = 17;
        private const uint PRESETS_2X1__DigitalInput__ = 18;
        private const uint PRESETS_3X1__DigitalInput__ = 19;
        private const uint PRESETS_4X1__DigitalInput__ = 20;
        private const uint PRESETS_2X3__DigitalInput__ = 21;
        private const uint PRESETS_3X2__DigitalInput__ = 22;
        private const uint PRESETS_2X4__DigitalInput__ = 23;
        private const uint PRESETS_4X2__DigitalInput__ = 24;
        private const uint PRESETS_3X3__DigitalInput__ = 25;
        private const uint X_AXIS_INCR__DigitalInput__ = 26;
        private const uint X_AXIS_DECR__DigitalInput__ = 27;
        private const uint Y_AXIS_INCR__DigitalInput__ = 28;
        private const uint Y_AXIS_DECR__DigitalInput__ = 29;
        private const uint VOL_INCR__DigitalInput__ = 30;
        private const uint VOL_DECR__DigitalInput__ = 31;
        private const uint MUTE_TOGGLE__DigitalInput__ = 32;
        private const uint AUTO_CONFIG__DigitalInput__ = 33;
        private const uint ZOOM__DigitalInput__ = 34;
        /// <summary>
        /// Parameter keys go into their own list, m_ParameterList, and are passed unchanged to the
        /// UShortParameter and StringParameter constructors.
        /// </summary>
        private const uint PORT__Parameter__ = 10;
        private const uint IP_ADDRESS__Parameter__ = 11;
        
        /// <summary>
        /// RX is created as a 60000-character buffer input. RX_OnChange_1 empties it on each
        /// change, so text only collects here between events.
        /// </summary>
        private Crestron.Logos.SplusObjects.BufferInput RX;
        private Crestron.Logos.SplusObjects.StringInput CONSOLE_COMMAND;
        /// <summary>
        /// Written only by SERIALTXSIMPL, which means TX changes only when CSINSTANCE invokes its
        /// serial-transmit delegate.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput TX;
        private Crestron.Logos.SplusObjects.StringOutput CONNECTION_STATUS;
        /// <summary>
        /// Set only by CONNECTIONSTATEFUNC, with whatever value CSINSTANCE reports.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalOutput CONNECTION_STATE;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_1080P;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_720P;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_1024X768;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_1360X768;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_HDMI;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_VGA;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_AV;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_USB;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_OUTPUT_DVI;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_OUTPUT_HDMI;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X1;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X2H;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X2V;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X3H;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X3V;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X4H;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_1X4V;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_2X2;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_2X1;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_3X1;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_4X1;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_2X3;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_3X2;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_2X4;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_4X2;
        private Crestron.Logos.SplusObjects.DigitalInput PRESETS_3X3;
        private Crestron.Logos.SplusObjects.DigitalInput X_AXIS_INCR;
        private Crestron.Logos.SplusObjects.DigitalInput X_AXIS_DECR;
        private Crestron.Logos.SplusObjects.DigitalInput Y_AXIS_INCR;
        private Crestron.Logos.SplusObjects.DigitalInput Y_AXIS_DECR;
        private Crestron.Logos.SplusObjects.DigitalInput VOL_INCR;
        private Crestron.Logos.SplusObjects.DigitalInput VOL_DECR;
        private Crestron.Logos.SplusObjects.DigitalInput MUTE_TOGGLE;
        private Crestron.Logos.SplusObjects.DigitalInput AUTO_CONFIG;
        private Crestron.Logos.SplusObjects.DigitalInput ZOOM;
        /// <summary>
        /// Read once, in FunctionMain, and used only when IP_ADDRESS is not empty.
        /// </summary>
        private Crestron.Logos.SplusObjects.UShortParameter PORT;
        private Crestron.Logos.SplusObjects.StringParameter IP_ADDRESS;
        /// <summary>
        /// Created in LogosSimplSharpInitialize. FunctionMain attaches the three callbacks to it
        /// before calling CreateConnection, and every signal handler calls into it.
        /// </summary>
        Rebrand.DrasalioEvsp14vw CSINSTANCE;
        /// <summary>
        /// STRING_MUTEX guards the draining of RX, and WORK_MUTEX serializes calls to SetSerialRX.
        /// RX_OnChange_1 takes WORK_MUTEX before it releases STRING_MUTEX, so drained chunks reach
        /// CSINSTANCE in the order they were taken.
        /// </summary>
        __CMutex__ STRING_MUTEX;
        __CMutex__ WORK_MUTEX;
        /// <summary>
        /// Assigned in LogosSplusInitialize and then handed to the inherited NVRAM member.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Declares no fields, so nothing is persisted through it. It is still populated and
        /// registered as NVRAM at the end of LogosSplusInitialize.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
        
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base ( __caller__ ) { }
            
            
        }
        
        /// <summary>
        /// Installed as TheSerialTXDelegate and copies the outgoing text to TX. It starts with
        /// SplusSimplSharpDelegateThreadStartCode, the delegate-side counterpart of the
        /// SplusThreadStartCode call each signal handler uses. An exception from UpdateValue is not
        /// caught here and passes back to the caller after ObjectFinallyHandler runs.
        /// </summary>
        public void SERIALTXSIMPL ( Crestron.SimplSharp.SimplSharpString TOSEND ) 
            { 
            try 
            { 
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 130;
            TX  .UpdateValue ( TOSEND.ToString ( )  ) ; 
            
            }
            finally { ObjectFinallyHandler( ); }
            
        }
        
    /// <summary>
    /// Installed as ConnectionStateDelegate and passes the value it receives unchanged to
    /// CONNECTION_STATE.
    /// </summary>
    public void CONNECTIONSTATEFUNC ( ushort CONNSTATE ) 
        { 
        try 
        { 
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 135;
        CONNECTION_STATE  .Value = (ushort) ( CONNSTATE ) ; 
        
        }
        
        finally { ObjectFinallyHandler( ); }
        
        }
            
        /// <summary>
        /// Installed as ConnectionStatusDelegate and mirrors the status text from CSINSTANCE onto
        /// CONNECTION_STATUS, using the same try/finally shape as SERIALTXSIMPL.
        /// </summary>
        public void CONNECTIONSTATUSFUNC ( Crestron.SimplSharp.SimplSharpString CONNSTATUS ) 
            { 
            try 
            { 
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 140;
            CONNECTION_STATUS  .UpdateValue ( CONNSTATUS.ToString ( )  ) ; 
            
            }
            finally { ObjectFinallyHandler( ); }
            
        }
        
    /// <summary>
    /// Runs on every change of CONSOLE_COMMAND and passes its whole current value, up to the 255
    /// characters set in its constructor, to CSINSTANCE.ConsoleCommand. Unlike the RX path, it
    /// takes neither mutex.
    /// </summary>
    object CONSOLE_COMMAND_OnChange_0 ( Object __EventInfo__ )
    {
        
        
        // The runtime passes the signal arguments boxed as object. The cast happens before the try
        // block, and the same argument is handed back to ObjectFinallyHandler.
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            __context__.SourceCodeLine = 175;
            CSINSTANCE . ConsoleCommand ( CONSOLE_COMMAND.ToString ( ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        // Each handler returns the module itself, which fits the object(object) shape that
        // InputChangeHandlerWrapper is built with.
        return this;
    }
    
/// <summary>
/// Drains everything currently in RX and, if the result is not empty, passes it to
/// CSINSTANCE.SetSerialRX as one string, then pauses.
/// </summary>
object RX_OnChange_1 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        Crestron.Logos.SplusObjects.CrestronString LCMD;
        // LCMD has the same 60000-character capacity as RX's buffer, so a complete drain fits.
        LCMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 60000, this );
        
        
        __context__.SourceCodeLine = 183;
        // STRING_MUTEX is held only while RX is read and cleared, so two RX events cannot
        // interleave their drains or take the same characters twice.
        STRING_MUTEX . WaitForMutex( ) ; 
        __context__.SourceCodeLine = 184;
        // Removing Length(RX) characters from the front takes the whole buffer. For example, with
        // 12 characters buffered, Remove(12, RX) returns all 12 and leaves RX empty.
        LCMD  .UpdateValue ( Functions.Remove ( Functions.Length( RX ), RX )  ) ; 
        __context__.SourceCodeLine = 186;
        // The drain can come back empty when an earlier event already took the text. In that case
        // only STRING_MUTEX is released and nothing is sent.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (0 != Functions.Length( LCMD )))  ) ) 
            { 
            __context__.SourceCodeLine = 188;
            // WORK_MUTEX is taken before STRING_MUTEX is released. A second event can drain the
            // next chunk in the meantime, but it then waits here until this SetSerialRX call
            // returns. Swapping the two lines would let a later chunk overtake an earlier one.
            WORK_MUTEX . WaitForMutex( ) ; 
            __context__.SourceCodeLine = 189;
            STRING_MUTEX . ReleaseMutex ( ) ; 
            __context__.SourceCodeLine = 190;
            CSINSTANCE . SetSerialRX ( LCMD.ToString ( ) ) ; 
            __context__.SourceCodeLine = 191;
            WORK_MUTEX . ReleaseMutex ( ) ; 
            __context__.SourceCodeLine = 192;
            // The 500 ms pause comes after both mutexes have been released, so no lock is held
            // while it runs.
            Functions.Delay (  (int) ( 500 ) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 196;
            STRING_MUTEX . ReleaseMutex ( ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// From here to ZOOM_OnPush_36, every push handler has the same shape: one CSINSTANCE call with
/// fixed arguments on the rising edge. Nothing happens on release, because only OnDigitalPush is
/// bound.
/// </summary>
object SELECT_1080P_OnPush_2 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 202;
        // The four resolution handlers differ only in the literal name passed to SetResolution.
        CSINSTANCE . SetResolution ( "1080p") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_720P_OnPush_3 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 207;
        // The name is lowercase with a trailing p, in the same form as the 1080p handler.
        CSINSTANCE . SetResolution ( "720p") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_1024X768_OnPush_4 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 212;
        // The two resolutions given as width and height use a lowercase x between the numbers.
        CSINSTANCE . SetResolution ( "1024x768") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_1360X768_OnPush_5 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 217;
        CSINSTANCE . SetResolution ( "1360x768") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// The four input handlers all call SetInput, passing HDMI, VGA, AV or USB as uppercase text.
/// </summary>
object SELECT_INPUT_HDMI_OnPush_6 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 222;
        CSINSTANCE . SetInput ( "HDMI") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_INPUT_VGA_OnPush_7 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 227;
        // Same call as the HDMI input handler, so only this literal tells CSINSTANCE which source
        // is meant.
        CSINSTANCE . SetInput ( "VGA") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_INPUT_AV_OnPush_8 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 232;
        CSINSTANCE . SetInput ( "AV") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_INPUT_USB_OnPush_9 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 237;
        // USB is the last of the four values that SetInput receives from this module.
        CSINSTANCE . SetInput ( "USB") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// Output mode uses its own call, SetOutputMode. Selecting HDMI output therefore stays separate
/// from SELECT_INPUT_HDMI, which sends the same text to SetInput.
/// </summary>
object SELECT_OUTPUT_DVI_OnPush_10 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 242;
        CSINSTANCE . SetOutputMode ( "DVI") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object SELECT_OUTPUT_HDMI_OnPush_11 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 247;
        // The text is the same as the HDMI input handler's, but it goes to SetOutputMode, so the
        // two cannot be confused.
        CSINSTANCE . SetOutputMode ( "HDMI") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// Each of the sixteen preset inputs sends its own layout name to SetPreset, one call per push.
/// </summary>
object PRESETS_1X1_OnPush_12 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 253;
        CSINSTANCE . SetPreset ( "1x1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X2H_OnPush_13 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 258;
        // The horizontal and vertical variants of the single-row layouts append _h or _v. The
        // string sent is therefore not simply the input name in lowercase.
        CSINSTANCE . SetPreset ( "1x2_h") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X2V_OnPush_14 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 263;
        // The vertical counterpart of the previous handler differs only in the _v suffix.
        CSINSTANCE . SetPreset ( "1x2_v") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X3H_OnPush_15 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 268;
        CSINSTANCE . SetPreset ( "1x3_h") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X3V_OnPush_16 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 273;
        CSINSTANCE . SetPreset ( "1x3_v") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X4H_OnPush_17 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 278;
        // The four-pane single-row layouts follow the same _h and _v naming as the two- and
        // three-pane ones.
        CSINSTANCE . SetPreset ( "1x4_h") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_1X4V_OnPush_18 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 283;
        CSINSTANCE . SetPreset ( "1x4_v") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// From here on, the layout names carry no orientation suffix, only the two counts joined by a
/// lowercase x.
/// </summary>
object PRESETS_2X2_OnPush_19 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 288;
        CSINSTANCE . SetPreset ( "2x2") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_2X1_OnPush_20 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 293;
        // The reversed counts, such as 2x1 against 1x2, are sent as distinct names, and only 1x2
        // has orientation variants.
        CSINSTANCE . SetPreset ( "2x1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_3X1_OnPush_21 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 298;
        CSINSTANCE . SetPreset ( "3x1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_4X1_OnPush_22 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 303;
        CSINSTANCE . SetPreset ( "4x1") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_2X3_OnPush_23 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 308;
        CSINSTANCE . SetPreset ( "2x3") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_3X2_OnPush_24 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 313;
        // Each of the pairs 2x3/3x2 and 2x4/4x2 is sent as two separate names in the same way.
        CSINSTANCE . SetPreset ( "3x2") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_2X4_OnPush_25 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 318;
        CSINSTANCE . SetPreset ( "2x4") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_4X2_OnPush_26 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 323;
        CSINSTANCE . SetPreset ( "4x2") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object PRESETS_3X3_OnPush_27 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 328;
        // This is the last preset handler, and 3x3 is the largest layout name this module sends.
        CSINSTANCE . SetPreset ( "3x3") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// For bezel adjustment, the first argument names the axis as X or Y and the second gives the
/// direction: 1 for INCR and 0 for DECR. Each push makes one call, so holding the input does not
/// repeat it.
/// </summary>
object X_AXIS_INCR_OnPush_28 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 331;
        CSINSTANCE . SetBezel ( "X", (ushort)( 1) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object X_AXIS_DECR_OnPush_29 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 332;
        // Same axis as X_AXIS_INCR, with direction 0.
        CSINSTANCE . SetBezel ( "X", (ushort)( 0) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object Y_AXIS_INCR_OnPush_30 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 333;
        // The Y axis uses the same 1/0 direction convention as X.
        CSINSTANCE . SetBezel ( "Y", (ushort)( 1) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object Y_AXIS_DECR_OnPush_31 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 334;
        // Direction 0 on the Y axis pairs with Y_AXIS_INCR's 1.
        CSINSTANCE . SetBezel ( "Y", (ushort)( 0) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// Volume follows the same 1-up, 0-down convention as SetBezel, with Vol as the first argument.
/// </summary>
object VOL_INCR_OnPush_32 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 336;
        CSINSTANCE . SetVolume ( "Vol", (ushort)( 1) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object VOL_DECR_OnPush_33 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 337;
        // Same call as VOL_INCR with direction 0.
        CSINSTANCE . SetVolume ( "Vol", (ushort)( 0) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// Mute uses SetVolume with an empty first argument and 0. How that pair is read is decided inside
/// SetVolume.
/// </summary>
object MUTE_TOGGLE_OnPush_34 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 339;
        CSINSTANCE . SetVolume ( "", (ushort)( 0) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

/// <summary>
/// AUTO_CONFIG and ZOOM share SetAutoConfigAndZoom and differ only in the flag: 1 from AUTO_CONFIG
/// and 0 from ZOOM.
/// </summary>
object AUTO_CONFIG_OnPush_35 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 341;
        CSINSTANCE . SetAutoConfigAndZoom ( (ushort)( 1 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

object ZOOM_OnPush_36 ( Object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        
        
        __context__.SourceCodeLine = 342;
        // A flag of 0 selects the zoom side of the shared call.
        CSINSTANCE . SetAutoConfigAndZoom ( (ushort)( 0 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
}

 /// <summary>
 /// The module's startup routine. The delegates are assigned before CreateConnection, so any state,
 /// status or TX update raised while connecting already has a handler to go to.
 /// </summary>
 public override object FunctionMain (  object __obj__ ) 
    { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            ushort PRT = 0;
            
            Crestron.Logos.SplusObjects.CrestronString ip;
            // A 16-character capacity holds a dotted IPv4 address, which is at most 15 characters.
            ip  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 16, this );
            
            
            __context__.SourceCodeLine = 392;
            // Waits until initialization has finished, so the PORT and IP_ADDRESS values read
            // below are the configured ones.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 394;
            // The method groups bind to this instance, so callbacks from CSINSTANCE write this
            // module's outputs.
            CSINSTANCE . ConnectionStateDelegate = CONNECTIONSTATEFUNC; 
            __context__.SourceCodeLine = 395;
            CSINSTANCE . ConnectionStatusDelegate = CONNECTIONSTATUSFUNC; 
            __context__.SourceCodeLine = 396;
            // Once this is assigned, CSINSTANCE can drive TX through SERIALTXSIMPL.
            CSINSTANCE . TheSerialTXDelegate = SERIALTXSIMPL; 
            __context__.SourceCodeLine = 398;
            // These defaults, port 0 and the host text NonSuch, are what CreateConnection receives
            // when IP_ADDRESS is empty.
            PRT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 399;
            ip  .UpdateValue ( "NonSuch"  ) ; 
            __context__.SourceCodeLine = 401;
            // Port and address are taken together, and PORT is ignored unless IP_ADDRESS is set.
            // For example, with IP_ADDRESS empty and PORT 23, the call is still
            // CreateConnection(0, "NonSuch").
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IP_ADDRESS != ""))  ) ) 
                { 
                __context__.SourceCodeLine = 403;
                PRT = (ushort) ( PORT  .Value ) ; 
                __context__.SourceCodeLine = 404;
                // The parameter's text replaces the NonSuch default in ip.
                ip  .UpdateValue ( IP_ADDRESS  ) ; 
                } 
            
            __context__.SourceCodeLine = 408;
            // PRT is widened to int for CreateConnection, and any ushort value from 0 to 65535
            // fits.
            CSINSTANCE . CreateConnection (  (int) ( PRT ), ip.ToString ( ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
    
    /// <summary>
    /// Creates every signal object, registers each one in the base-class list for its kind under
    /// its key constant, and only then binds the change and push handlers, so every binding refers
    /// to an existing signal.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The SocketInfo created here supplies the ResolveHostName setting that is copied into
        // InitialParametersClass.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        SELECT_1080P = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1080P__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_1080P__DigitalInput__, SELECT_1080P );
        SELECT_720P = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_720P__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_720P__DigitalInput__, SELECT_720P );
        SELECT_1024X768 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1024X768__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_1024X768__DigitalInput__, SELECT_1024X768 );
        SELECT_1360X768 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1360X768__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_1360X768__DigitalInput__, SELECT_1360X768 );
        SELECT_INPUT_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_HDMI__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_HDMI__DigitalInput__, SELECT_INPUT_HDMI );
        SELECT_INPUT_VGA = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_VGA__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_VGA__DigitalInput__, SELECT_INPUT_VGA );
        SELECT_INPUT_AV = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_AV__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_AV__DigitalInput__, SELECT_INPUT_AV );
        SELECT_INPUT_USB = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_USB__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_INPUT_USB__DigitalInput__, SELECT_INPUT_USB );
        SELECT_OUTPUT_DVI = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_OUTPUT_DVI__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_OUTPUT_DVI__DigitalInput__, SELECT_OUTPUT_DVI );
        SELECT_OUTPUT_HDMI = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_OUTPUT_HDMI__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT_OUTPUT_HDMI__DigitalInput__, SELECT_OUTPUT_HDMI );
        PRESETS_1X1 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X1__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X1__DigitalInput__, PRESETS_1X1 );
        PRESETS_1X2H = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X2H__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X2H__DigitalInput__, PRESETS_1X2H );
        PRESETS_1X2V = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X2V__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X2V__DigitalInput__, PRESETS_1X2V );
        PRESETS_1X3H = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X3H__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X3H__DigitalInput__, PRESETS_1X3H );
        PRESETS_1X3V = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X3V__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X3V__DigitalInput__, PRESETS_1X3V );
        PRESETS_1X4H = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X4H__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X4H__DigitalInput__, PRESETS_1X4H );
        PRESETS_1X4V = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_1X4V__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_1X4V__DigitalInput__, PRESETS_1X4V );
        PRESETS_2X2 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_2X2__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_2X2__DigitalInput__, PRESETS_2X2 );
        PRESETS_2X1 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_2X1__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_2X1__DigitalInput__, PRESETS_2X1 );
        PRESETS_3X1 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_3X1__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_3X1__DigitalInput__, PRESETS_3X1 );
        PRESETS_4X1 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_4X1__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_4X1__DigitalInput__, PRESETS_4X1 );
        PRESETS_2X3 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_2X3__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_2X3__DigitalInput__, PRESETS_2X3 );
        PRESETS_3X2 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_3X2__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_3X2__DigitalInput__, PRESETS_3X2 );
        PRESETS_2X4 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_2X4__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_2X4__DigitalInput__, PRESETS_2X4 );
        PRESETS_4X2 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_4X2__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_4X2__DigitalInput__, PRESETS_4X2 );
        PRESETS_3X3 = new Crestron.Logos.SplusObjects.DigitalInput( PRESETS_3X3__DigitalInput__, this );
        m_DigitalInputList.Add( PRESETS_3X3__DigitalInput__, PRESETS_3X3 );
        X_AXIS_INCR = new Crestron.Logos.SplusObjects.DigitalInput( X_AXIS_INCR__DigitalInput__, this );
        m_DigitalInputList.Add( X_AXIS_INCR__DigitalInput__, X_AXIS_INCR );
        X_AXIS_DECR = new Crestron.Logos.SplusObjects.DigitalInput( X_AXIS_DECR__DigitalInput__, this );
        m_DigitalInputList.Add( X_AXIS_DECR__DigitalInput__, X_AXIS_DECR );
        Y_AXIS_INCR = new Crestron.Logos.SplusObjects.DigitalInput( Y_AXIS_INCR__DigitalInput__, this );
        m_DigitalInputList.Add( Y_AXIS_INCR__DigitalInput__, Y_AXIS_INCR );
        Y_AXIS_DECR = new Crestron.Logos.SplusObjects.DigitalInput( Y_AXIS_DECR__DigitalInput__, this );
        m_DigitalInputList.Add( Y_AXIS_DECR__DigitalInput__, Y_AXIS_DECR );
        VOL_INCR = new Crestron.Logos.SplusObjects.DigitalInput( VOL_INCR__DigitalInput__, this );
        m_DigitalInputList.Add( VOL_INCR__DigitalInput__, VOL_INCR );
        VOL_DECR = new Crestron.Logos.SplusObjects.DigitalInput( VOL_DECR__DigitalInput__, this );
        m_DigitalInputList.Add( VOL_DECR__DigitalInput__, VOL_DECR );
        MUTE_TOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( MUTE_TOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( MUTE_TOGGLE__DigitalInput__, MUTE_TOGGLE );
        AUTO_CONFIG = new Crestron.Logos.SplusObjects.DigitalInput( AUTO_CONFIG__DigitalInput__, this );
        m_DigitalInputList.Add( AUTO_CONFIG__DigitalInput__, AUTO_CONFIG );
        ZOOM = new Crestron.Logos.SplusObjects.DigitalInput( ZOOM__DigitalInput__, this );
        m_DigitalInputList.Add( ZOOM__DigitalInput__, ZOOM );
        
        
        // The module's only digital output, driven by CONNECTIONSTATEFUNC.
        CONNECTION_STATE = new Crestron.Logos.SplusObjects.DigitalOutput( CONNECTION_STATE__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONNECTION_STATE__DigitalOutput__, CONNECTION_STATE );
        
        
        // A console command is limited to 255 characters by this constructor argument.
        CONSOLE_COMMAND = new Crestron.Logos.SplusObjects.StringInput( CONSOLE_COMMAND__AnalogSerialInput__, 255, this );
        m_StringInputList.Add( CONSOLE_COMMAND__AnalogSerialInput__, CONSOLE_COMMAND );
        
        // TX and CONNECTION_STATUS take no length argument here. Their contents come only from the
        // two delegate callbacks.
        TX = new Crestron.Logos.SplusObjects.StringOutput( TX__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TX__AnalogSerialOutput__, TX );
        CONNECTION_STATUS = new Crestron.Logos.SplusObjects.StringOutput( CONNECTION_STATUS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONNECTION_STATUS__AnalogSerialOutput__, CONNECTION_STATUS );
        
        // RX is a BufferInput rather than a StringInput, so incoming text collects in a
        // 60000-character buffer until RX_OnChange_1 removes it. It is still registered in
        // m_StringInputList, under key 0.
        RX = new Crestron.Logos.SplusObjects.BufferInput( RX__AnalogSerialInput__, 60000, this );
        m_StringInputList.Add( RX__AnalogSerialInput__, RX );
        
        // PORT and IP_ADDRESS are registered by their parameter keys and are read only in
        // FunctionMain.
        PORT = new Crestron.Logos.SplusObjects.UShortParameter( PORT__Parameter__, this );
        m_ParameterList.Add( PORT__Parameter__, PORT );
        
        IP_ADDRESS = new Crestron.Logos.SplusObjects.StringParameter( IP_ADDRESS__Parameter__, this );
        m_ParameterList.Add( IP_ADDRESS__Parameter__, IP_ADDRESS );
        
        
        
        // The two serial inputs react to any change of their text, and all other inputs react only
        // to pushes.
        CONSOLE_COMMAND.OnSerialChange.Add( new InputChangeHandlerWrapper( CONSOLE_COMMAND_OnChange_0, false ) );
        RX.OnSerialChange.Add( new InputChangeHandlerWrapper( RX_OnChange_1, false ) );
        SELECT_1080P.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1080P_OnPush_2, false ) );
        SELECT_720P.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_720P_OnPush_3, false ) );
        SELECT_1024X768.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1024X768_OnPush_4, false ) );
        SELECT_1360X768.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1360X768_OnPush_5, false ) );
        SELECT_INPUT_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_HDMI_OnPush_6, false ) );
        SELECT_INPUT_VGA.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_VGA_OnPush_7, false ) );
        SELECT_INPUT_AV.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_AV_OnPush_8, false ) );
        SELECT_INPUT_USB.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_USB_OnPush_9, false ) );
        SELECT_OUTPUT_DVI.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_OUTPUT_DVI_OnPush_10, false ) );
        SELECT_OUTPUT_HDMI.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_OUTPUT_HDMI_OnPush_11, false ) );
        PRESETS_1X1.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X1_OnPush_12, false ) );
        PRESETS_1X2H.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X2H_OnPush_13, false ) );
        PRESETS_1X2V.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X2V_OnPush_14, false ) );
        PRESETS_1X3H.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X3H_OnPush_15, false ) );
        PRESETS_1X3V.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X3V_OnPush_16, false ) );
        PRESETS_1X4H.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X4H_OnPush_17, false ) );
        PRESETS_1X4V.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_1X4V_OnPush_18, false ) );
        PRESETS_2X2.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_2X2_OnPush_19, false ) );
        PRESETS_2X1.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_2X1_OnPush_20, false ) );
        PRESETS_3X1.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_3X1_OnPush_21, false ) );
        PRESETS_4X1.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_4X1_OnPush_22, false ) );
        PRESETS_2X3.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_2X3_OnPush_23, false ) );
        PRESETS_3X2.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_3X2_OnPush_24, false ) );
        PRESETS_2X4.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_2X4_OnPush_25, false ) );
        PRESETS_4X2.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_4X2_OnPush_26, false ) );
        PRESETS_3X3.OnDigitalPush.Add( new InputChangeHandlerWrapper( PRESETS_3X3_OnPush_27, false ) );
        X_AXIS_INCR.OnDigitalPush.Add( new InputChangeHandlerWrapper( X_AXIS_INCR_OnPush_28, false ) );
        X_AXIS_DECR.OnDigitalPush.Add( new InputChangeHandlerWrapper( X_AXIS_DECR_OnPush_29, false ) );
        Y_AXIS_INCR.OnDigitalPush.Add( new InputChangeHandlerWrapper( Y_AXIS_INCR_OnPush_30, false ) );
        Y_AXIS_DECR.OnDigitalPush.Add( new InputChangeHandlerWrapper( Y_AXIS_DECR_OnPush_31, false ) );
        VOL_INCR.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOL_INCR_OnPush_32, false ) );
        VOL_DECR.OnDigitalPush.Add( new InputChangeHandlerWrapper( VOL_DECR_OnPush_33, false ) );
        MUTE_TOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( MUTE_TOGGLE_OnPush_34, false ) );
        AUTO_CONFIG.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUTO_CONFIG_OnPush_35, false ) );
        ZOOM.OnDigitalPush.Add( new InputChangeHandlerWrapper( ZOOM_OnPush_36, false ) );
        
        
        // The attribute list is populated before the structure is handed to the inherited NVRAM
        // member.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the two mutexes and CSINSTANCE. RX_OnChange_1, FunctionMain and every push handler
    /// dereference these objects, so they must exist before any of those run.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        STRING_MUTEX  = new __CMutex__();
        WORK_MUTEX  = new __CMutex__();
        
        CSINSTANCE  = new Rebrand.DrasalioEvsp14vw();
        
        return;
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding straight to SplusObject. The module's
    /// setup is done by the two initialize overrides and FunctionMain.
    /// </summary>
    public UserModuleClass_GALBEZA ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) 
    {
	}
    
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report their boolean results as 1 or 0. Wait
        /// takes its timeout in milliseconds.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
       public __CEvent__() { }
       public void Close() { base.Close(); }
       public int Reset() { return base.Reset() ? 1 : 0; }
       public int Set() { return base.Set() ? 1 : 0; }
       public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }

       /// <summary>
       /// Wraps CMutex in the same way, so WaitForMutex returns 1 when the mutex is obtained and 0
       /// otherwise.
       /// </summary>
       public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
       public __CMutex__() { }
       public void Close() { base.Close(); }
       public void ReleaseMutex() { base.ReleaseMutex(); }
       public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }

/// <summary>
/// Returns 1 for null and 0 otherwise, the same 1/0 convention as the wrappers above.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Being static, this single critical section is shared by every instance of this module class in
/// the process.
/// </summary>
private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
}

}

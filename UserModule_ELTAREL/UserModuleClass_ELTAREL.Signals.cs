/*
 * Connects SIMPL+ signals to a DrasalioEvsw21mv instance held in CSINSTANCE. Each of the twenty
 * digital inputs, when pushed, calls one setter on that instance with a fixed string or number.
 * Serial text arriving on RX is drained under STRING_MUTEX and handed to SetSerialRX under
 * WORK_MUTEX. Text travels the other way through SERIALTXSIMPL, which CSINSTANCE calls as its TX
 * delegate and which writes to the TX output. The signals and handlers are set up in
 * LogosSplusInitialize and the mutexes and instance in LogosSimplSharpInitialize. FunctionMain
 * waits for initialization to finish before it assigns the delegate and opens the connection.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

using Rebrand;

namespace UserModule_ELTAREL
{
    public partial class UserModuleClass_ELTAREL : SplusObject
    {
        
        /// <summary>
        /// Signal indices used as keys when the signals are registered. The digital inputs run 0 to
        /// 19 in order, one per input. RX and TX can both be 0 because each is registered in a
        /// different list: RX among string inputs, TX among string outputs.
        /// </summary>
        const uint RX__AnalogSerialInput__ = 0;
        const uint TX__AnalogSerialOutput__ = 0;
        const uint SELECT_INPUT_1__DigitalInput__ = 0;
        const uint SELECT_INPUT_2__DigitalInput__ = 1;
        const uint SELECT_1080P__DigitalInput__ = 2;
        const uint SELECT_720P__DigitalInput__ = 3;
        const uint SELECT_1080I__DigitalInput__ = 4;
        const uint SELECT_1024X768__DigitalInput__ = 5;
        const uint SELECT_1360X768__DigitalInput__ = 6;
        const uint SINGLE_SOURCE__DigitalInput__ = 7;
        const uint PIP__DigitalInput__ = 8;
        const uint FULL_SIDE_BY_SIDE__DigitalInput__ = 9;
        const uint M16_9_SIDE_BY_SIDE__DigitalInput__ = 10;
        const uint TOP_LEFT__DigitalInput__ = 11;
        const uint TOP_RIGHT__DigitalInput__ = 12;
        const uint BOTTOM_LEFT__DigitalInput__ = 13;
        const uint BOTTOM_RIGHT__DigitalInput__ = 14;
        const uint SMALL__DigitalInput__ = 15;
        const uint MEDIUM__DigitalInput__ = 16;
        const uint LARGE__DigitalInput__ = 17;
        const uint SHOW_BORDER__DigitalInput__ = 18;
        const uint HIDE_BORDER__DigitalInput__ = 19;
        
        /// <summary>
        /// Serial input buffer that holds up to 60000 characters, the capacity set when it is
        /// created in LogosSplusInitialize.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX;
        Crestron.Logos.SplusObjects.StringOutput TX;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_1;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_INPUT_2;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_1080P;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_720P;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_1080I;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_1024X768;
        Crestron.Logos.SplusObjects.DigitalInput SELECT_1360X768;
        Crestron.Logos.SplusObjects.DigitalInput SINGLE_SOURCE;
        Crestron.Logos.SplusObjects.DigitalInput PIP;
        Crestron.Logos.SplusObjects.DigitalInput FULL_SIDE_BY_SIDE;
        Crestron.Logos.SplusObjects.DigitalInput M16_9_SIDE_BY_SIDE;
        Crestron.Logos.SplusObjects.DigitalInput TOP_LEFT;
        Crestron.Logos.SplusObjects.DigitalInput TOP_RIGHT;
        Crestron.Logos.SplusObjects.DigitalInput BOTTOM_LEFT;
        Crestron.Logos.SplusObjects.DigitalInput BOTTOM_RIGHT;
        Crestron.Logos.SplusObjects.DigitalInput SMALL;
        Crestron.Logos.SplusObjects.DigitalInput MEDIUM;
        Crestron.Logos.SplusObjects.DigitalInput LARGE;
        Crestron.Logos.SplusObjects.DigitalInput SHOW_BORDER;
        Crestron.Logos.SplusObjects.DigitalInput HIDE_BORDER;
        
        /// <summary>
        /// Instance that receives every command from the handlers. It is created in
        /// LogosSimplSharpInitialize, and each handler dereferences it without a null check.
        /// </summary>
        DrasalioEvsw21mv CSINSTANCE;
        
        /// <summary>
        /// STRING_MUTEX guards the drain of the RX buffer. WORK_MUTEX keeps the calls into
        /// SetSerialRX one at a time.
        /// </summary>
        __CMutex__ STRING_MUTEX;
        __CMutex__ WORK_MUTEX;
        
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Called by CSINSTANCE through TheSerialTXDelegate, which FunctionMain assigns. The call
        /// arrives from the C# side rather than from a signal event, so it sets up its execution
        /// context with the delegate-specific start code before it touches TX. The finally block
        /// runs the object's cleanup even if UpdateValue throws.
        /// </summary>
        public void SERIALTXSIMPL( SimplSharpString TOSEND )
            { 
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                /* SIMPL+ can only execute commands inside events */
                // Relay the event out the output
                __context__.SourceCodeLine = 107;
                TX  .UpdateValue ( TOSEND + ""  ) ; 
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Runs on every change to RX. It takes all buffered text out of RX while it holds
        /// STRING_MUTEX. If the text is not empty, it acquires WORK_MUTEX before it releases
        /// STRING_MUTEX, then passes the text to CSINSTANCE.SetSerialRX and releases WORK_MUTEX. A
        /// later event can drain new text as soon as STRING_MUTEX is free, but it cannot deliver
        /// that text until the earlier delivery releases WORK_MUTEX. Chunks therefore reach
        /// SetSerialRX in the order they were drained. Exceptions go to ObjectCatchHandler.
        /// </summary>
        object RX_OnChange_0 ( Object __EventInfo__ )
        
            { 
            
            /* SIMPL+ can only execute commands inside events */
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                CrestronString ReadString;
                // The local buffer has the same 60000-character capacity as RX, so a full drain of
                // RX fits in it.
                ReadString  = new CrestronString( 60000, this );
                
                
                __context__.SourceCodeLine = 119;
                STRING_MUTEX . WaitForMutex ( ) ; 
                __context__.SourceCodeLine = 120;
                // Remove with the current length of RX takes every buffered character and deletes
                // it from RX, so the next change event sees only text that arrived later. For
                // example, if RX holds "abc", Length gives 3, ReadString becomes "abc" and RX is
                // left empty.
                ReadString  .UpdateValue ( Remove (  (int) ( Length( RX ) ), RX )  ) ; 
                __context__.SourceCodeLine = 122;
                // Empty text is not forwarded. An empty drain can happen when an earlier event has
                // already taken the buffered characters.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(0 == Length( ReadString ))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 124;
                    // WORK_MUTEX is taken while STRING_MUTEX is still held. Releasing STRING_MUTEX
                    // first would let a later event drain and deliver its text ahead of this one.
                    WORK_MUTEX . WaitForMutex ( ) ; 
                    __context__.SourceCodeLine = 125;
                    STRING_MUTEX . ReleaseMutex ( ) ; 
                    __context__.SourceCodeLine = 126;
                    CSINSTANCE . SetSerialRX ( (string)ReadString ) ; 
                    __context__.SourceCodeLine = 127;
                    WORK_MUTEX . ReleaseMutex ( ) ; 
                    __context__.SourceCodeLine = 129;
                    // The pause comes after both mutexes are released, so other RX events can
                    // drain and deliver text while this handler waits.
                    Functions.Delay (  (int) ( 500 ) ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 133;
                    // On the empty path STRING_MUTEX must still be released. Without this release,
                    // the next RX change would block forever in WaitForMutex.
                    STRING_MUTEX . ReleaseMutex ( ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Each push handler follows the same pattern: it starts an execution context from the signal
    /// arguments, makes one call on CSINSTANCE with a fixed argument, sends any exception to
    /// ObjectCatchHandler, and finishes in ObjectFinallyHandler. This handler passes "1" to
    /// SetInput. The string goes to CSINSTANCE exactly as written, so editing it changes what the
    /// instance receives.
    /// </summary>
    object SELECT_INPUT_1_OnPush_1 ( Object __EventInfo__ )
    
        { 
        
        /* SIMPL+ can only execute commands inside events */
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 140;
            CSINSTANCE . SetInput ( "1") ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Same pattern as the first input handler, passing "2" to SetInput.
/// </summary>
object SELECT_INPUT_2_OnPush_2 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 145;
        CSINSTANCE . SetInput ( "2") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The first of five resolution handlers. Each passes its own fixed resolution string to
/// SetResolution; this one passes "1080p".
/// </summary>
object SELECT_1080P_OnPush_3 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 150;
        CSINSTANCE . SetResolution ( "1080p") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "720p" to SetResolution.
/// </summary>
object SELECT_720P_OnPush_4 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 155;
        CSINSTANCE . SetResolution ( "720p") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "1080i" to SetResolution.
/// </summary>
object SELECT_1080I_OnPush_5 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 160;
        CSINSTANCE . SetResolution ( "1080i") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "1024x768" to SetResolution.
/// </summary>
object SELECT_1024X768_OnPush_6 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 165;
        CSINSTANCE . SetResolution ( "1024x768") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "1360x768" to SetResolution.
/// </summary>
object SELECT_1360X768_OnPush_7 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 170;
        CSINSTANCE . SetResolution ( "1360x768") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The first of four output-mode handlers. Each passes a fixed mode name to SetOutputMode; this one
/// passes "SingleSource".
/// </summary>
object SINGLE_SOURCE_OnPush_8 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 175;
        CSINSTANCE . SetOutputMode ( "SingleSource") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "Pip" to SetOutputMode.
/// </summary>
object PIP_OnPush_9 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 180;
        CSINSTANCE . SetOutputMode ( "Pip") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "FullSideBySide" to SetOutputMode.
/// </summary>
object FULL_SIDE_BY_SIDE_OnPush_10 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 185;
        CSINSTANCE . SetOutputMode ( "FullSideBySide") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "169SideBySide" to SetOutputMode. The mode string differs from the input's name, so the
/// two should not be assumed to match when either one is edited.
/// </summary>
object M16_9_SIDE_BY_SIDE_OnPush_11 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 190;
        CSINSTANCE . SetOutputMode ( "169SideBySide") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The first of four position handlers. Each passes a fixed corner name to SetPipPosition; this one
/// passes "TopLeft".
/// </summary>
object TOP_LEFT_OnPush_12 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 195;
        CSINSTANCE . SetPipPosition ( "TopLeft") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "TopRight" to SetPipPosition.
/// </summary>
object TOP_RIGHT_OnPush_13 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 200;
        CSINSTANCE . SetPipPosition ( "TopRight") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "BottomLeft" to SetPipPosition.
/// </summary>
object BOTTOM_LEFT_OnPush_14 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 205;
        CSINSTANCE . SetPipPosition ( "BottomLeft") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "BottomRight" to SetPipPosition.
/// </summary>
object BOTTOM_RIGHT_OnPush_15 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 210;
        CSINSTANCE . SetPipPosition ( "BottomRight") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The first of three size handlers. Each passes a fixed size name to SetPipSize; this one passes
/// "Small".
/// </summary>
object SMALL_OnPush_16 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 215;
        CSINSTANCE . SetPipSize ( "Small") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "Medium" to SetPipSize.
/// </summary>
object MEDIUM_OnPush_17 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 220;
        CSINSTANCE . SetPipSize ( "Medium") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes "Large" to SetPipSize.
/// </summary>
object LARGE_OnPush_18 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 225;
        CSINSTANCE . SetPipSize ( "Large") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// SetBorder takes a number rather than a string. This handler passes 1, and HIDE_BORDER_OnPush_20
/// passes 0.
/// </summary>
object SHOW_BORDER_OnPush_19 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 230;
        CSINSTANCE . SetBorder ( (ushort)( 1 )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes 0 to SetBorder, the counterpart of the 1 sent by SHOW_BORDER_OnPush_19.
/// </summary>
object HIDE_BORDER_OnPush_20 ( Object __EventInfo__ )

    { 
    
    /* SIMPL+ can only execute commands inside events */
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 235;
        CSINSTANCE . SetBorder ( (ushort)( 0 )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Startup sequence. It waits for initialization to finish, so CSINSTANCE and the signals exist
/// before they are used. It then assigns the TX delegate and last opens the connection. Exceptions
/// are sent to ObjectCatchHandler, and the method returns the object it was given.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 290;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 291;
        // The delegate is assigned before CreateConnection, so it is already in place while that
        // call runs and afterwards.
        CSINSTANCE . TheSerialTXDelegate = new StringParamDelegate ( SERIALTXSIMPL ) ; 
        __context__.SourceCodeLine = 295;
        // Opens the connection with the fixed arguments 0 and "NonSuch", passed to CSINSTANCE as
        // written.
        CSINSTANCE . CreateConnection (  (int) ( 0 ), "NonSuch" ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    } 
    
/// <summary>
/// Creates each signal from its index constant and adds it to the matching list under that index.
/// It then attaches the change and push handlers and registers the NVRAM structure. Adding a signal
/// takes a new constant, a field, a registration here and a handler entry. Reusing an index within
/// one list would make its Add call collide with an existing key.
/// </summary>
public override void LogosSplusInitialize()
{
    
    _SplusNVRAM = new SplusNVRAM( this );
    
    SELECT_INPUT_1 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_1__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_INPUT_1__DigitalInput__, SELECT_INPUT_1 );
    
    SELECT_INPUT_2 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_INPUT_2__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_INPUT_2__DigitalInput__, SELECT_INPUT_2 );
    
    SELECT_1080P = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1080P__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_1080P__DigitalInput__, SELECT_1080P );
    
    SELECT_720P = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_720P__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_720P__DigitalInput__, SELECT_720P );
    
    SELECT_1080I = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1080I__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_1080I__DigitalInput__, SELECT_1080I );
    
    SELECT_1024X768 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1024X768__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_1024X768__DigitalInput__, SELECT_1024X768 );
    
    SELECT_1360X768 = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_1360X768__DigitalInput__, this );
    m_DigitalInputList.Add( SELECT_1360X768__DigitalInput__, SELECT_1360X768 );
    
    SINGLE_SOURCE = new Crestron.Logos.SplusObjects.DigitalInput( SINGLE_SOURCE__DigitalInput__, this );
    m_DigitalInputList.Add( SINGLE_SOURCE__DigitalInput__, SINGLE_SOURCE );
    
    PIP = new Crestron.Logos.SplusObjects.DigitalInput( PIP__DigitalInput__, this );
    m_DigitalInputList.Add( PIP__DigitalInput__, PIP );
    
    FULL_SIDE_BY_SIDE = new Crestron.Logos.SplusObjects.DigitalInput( FULL_SIDE_BY_SIDE__DigitalInput__, this );
    m_DigitalInputList.Add( FULL_SIDE_BY_SIDE__DigitalInput__, FULL_SIDE_BY_SIDE );
    
    M16_9_SIDE_BY_SIDE = new Crestron.Logos.SplusObjects.DigitalInput( M16_9_SIDE_BY_SIDE__DigitalInput__, this );
    m_DigitalInputList.Add( M16_9_SIDE_BY_SIDE__DigitalInput__, M16_9_SIDE_BY_SIDE );
    
    TOP_LEFT = new Crestron.Logos.SplusObjects.DigitalInput( TOP_LEFT__DigitalInput__, this );
    m_DigitalInputList.Add( TOP_LEFT__DigitalInput__, TOP_LEFT );
    
    TOP_RIGHT = new Crestron.Logos.SplusObjects.DigitalInput( TOP_RIGHT__DigitalInput__, this );
    m_DigitalInputList.Add( TOP_RIGHT__DigitalInput__, TOP_RIGHT );
    
    BOTTOM_LEFT = new Crestron.Logos.SplusObjects.DigitalInput( BOTTOM_LEFT__DigitalInput__, this );
    m_DigitalInputList.Add( BOTTOM_LEFT__DigitalInput__, BOTTOM_LEFT );
    
    BOTTOM_RIGHT = new Crestron.Logos.SplusObjects.DigitalInput( BOTTOM_RIGHT__DigitalInput__, this );
    m_DigitalInputList.Add( BOTTOM_RIGHT__DigitalInput__, BOTTOM_RIGHT );
    
    SMALL = new Crestron.Logos.SplusObjects.DigitalInput( SMALL__DigitalInput__, this );
    m_DigitalInputList.Add( SMALL__DigitalInput__, SMALL );
    
    MEDIUM = new Crestron.Logos.SplusObjects.DigitalInput( MEDIUM__DigitalInput__, this );
    m_DigitalInputList.Add( MEDIUM__DigitalInput__, MEDIUM );
    
    LARGE = new Crestron.Logos.SplusObjects.DigitalInput( LARGE__DigitalInput__, this );
    m_DigitalInputList.Add( LARGE__DigitalInput__, LARGE );
    
    SHOW_BORDER = new Crestron.Logos.SplusObjects.DigitalInput( SHOW_BORDER__DigitalInput__, this );
    m_DigitalInputList.Add( SHOW_BORDER__DigitalInput__, SHOW_BORDER );
    
    HIDE_BORDER = new Crestron.Logos.SplusObjects.DigitalInput( HIDE_BORDER__DigitalInput__, this );
    m_DigitalInputList.Add( HIDE_BORDER__DigitalInput__, HIDE_BORDER );
    
    TX = new Crestron.Logos.SplusObjects.StringOutput( TX__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TX__AnalogSerialOutput__, TX );
    
    // The 60000 here sets the capacity of RX. It matches the size of the local buffer that
    // RX_OnChange_0 drains into.
    RX = new Crestron.Logos.SplusObjects.BufferInput( RX__AnalogSerialInput__, 60000, this );
    m_StringInputList.Add( RX__AnalogSerialInput__, RX );
    
    // RX reacts to serial changes and every digital input reacts to pushes only, so releasing an
    // input triggers nothing.
    RX.OnSerialChange.Add( new InputChangeHandlerWrapper( RX_OnChange_0, false ) );
    SELECT_INPUT_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_1_OnPush_1, false ) );
    SELECT_INPUT_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_INPUT_2_OnPush_2, false ) );
    SELECT_1080P.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1080P_OnPush_3, false ) );
    SELECT_720P.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_720P_OnPush_4, false ) );
    SELECT_1080I.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1080I_OnPush_5, false ) );
    SELECT_1024X768.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1024X768_OnPush_6, false ) );
    SELECT_1360X768.OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_1360X768_OnPush_7, false ) );
    SINGLE_SOURCE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINGLE_SOURCE_OnPush_8, false ) );
    PIP.OnDigitalPush.Add( new InputChangeHandlerWrapper( PIP_OnPush_9, false ) );
    FULL_SIDE_BY_SIDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( FULL_SIDE_BY_SIDE_OnPush_10, false ) );
    M16_9_SIDE_BY_SIDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( M16_9_SIDE_BY_SIDE_OnPush_11, false ) );
    TOP_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TOP_LEFT_OnPush_12, false ) );
    TOP_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TOP_RIGHT_OnPush_13, false ) );
    BOTTOM_LEFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BOTTOM_LEFT_OnPush_14, false ) );
    BOTTOM_RIGHT.OnDigitalPush.Add( new InputChangeHandlerWrapper( BOTTOM_RIGHT_OnPush_15, false ) );
    SMALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SMALL_OnPush_16, false ) );
    MEDIUM.OnDigitalPush.Add( new InputChangeHandlerWrapper( MEDIUM_OnPush_17, false ) );
    LARGE.OnDigitalPush.Add( new InputChangeHandlerWrapper( LARGE_OnPush_18, false ) );
    SHOW_BORDER.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHOW_BORDER_OnPush_19, false ) );
    HIDE_BORDER.OnDigitalPush.Add( new InputChangeHandlerWrapper( HIDE_BORDER_OnPush_20, false ) );
    // The NVRAM structure has no fields. It is still populated and assigned to NVRAM so the base
    // object holds a structure instance.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the two mutexes and the CSINSTANCE instance. The RX handler and every push handler
/// dereference these fields, so none of them may run before this method.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    STRING_MUTEX = new __CMutex__();
    
    WORK_MUTEX = new __CMutex__();
    
    
    CSINSTANCE = new DrasalioEvsw21mv();
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base
/// constructor. All signal and object setup happens in the two initialize methods.
/// </summary>
public UserModuleClass_ELTAREL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

}
}

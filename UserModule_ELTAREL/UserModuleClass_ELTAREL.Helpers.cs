/*
 * Defines support types for the module class: an NVRAM structure with no fields, event and mutex
 * wrappers, and a null test. The wrappers turn the boolean results of their base-class calls into
 * 1 or 0 integers, the numeric form the signal-handling code tests.
 */
using Crestron.SimplSharp;

namespace UserModule_ELTAREL
{
    public partial class UserModuleClass_ELTAREL : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            
            /// <summary>
            /// For example, a base Reset that returns true yields 1 and one that returns false
            /// yields 0; Set and Wait follow the same mapping.
            /// </summary>
            public new int Reset() { return (base.Reset() == true) ? 1 : 0; }
            
            public new int Set() { return (base.Set () == true) ? 1 : 0; }
            
            public new int Wait( int timeOutInMs) { return (base.Wait ( timeOutInMs) == true) ? 1 : 0; }
            
        }
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            
            public new int WaitForMutex() { return (base.WaitForMutex() == true) ? 1 : 0; }
            
        }
        
        /// <summary>
        /// Returns 1 for a null reference and 0 for anything else, so callers test nullness
        /// numerically.
        /// </summary>
        public int IsNull( object obj ) 
        { 
        
            return (obj == null) ? 1 : 0; 
            
        } 
        
    }
}

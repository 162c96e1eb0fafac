/*
 * Declares two callback signatures that each take a port handle, a member of a property enum and
 * an integer value, all marked as input-only and hidden from COM.
 */
namespace ObvoTia
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The property argument comes from the module enum.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITallalorSptCommonEvents_ModuleChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int portHandle, [System.Runtime.InteropServices.InAttribute()] ESPTModule prop, [System.Runtime.InteropServices.InAttribute()] int val);
    
    
    /// <summary>
    /// Same shape as the module handler, but the property comes from the probe-board enum.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ITallalorSptCommonEvents_ProbeBoardChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int portHandle, [System.Runtime.InteropServices.InAttribute()] ESPTProbeBoard prop, [System.Runtime.InteropServices.InAttribute()] int val);
}

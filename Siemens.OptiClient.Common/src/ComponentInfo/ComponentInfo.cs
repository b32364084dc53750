using System;

namespace Siemens.OptiClient.Common.ComponentInfo
{
    /// <summary>
    /// ComponentStates specifies the possible states of a component
    /// </summary>
    [Flags()]
    public enum ComponentStates
    {
        /// <summary>
        /// Component without error or warning at the moment.
        /// </summary>
        Ok = 1,
        /// <summary>
        /// Component with warning(s) at the moment.
        /// </summary>
        Warning = 2,
        /// <summary>
        /// Component with error(s) at the moment.
        /// </summary>
        Error = 4
    }

    /// <summary>
    /// Specific mode to compare components
    /// </summary>
    public enum ComponentItemCompareModes
    {
        /// <summary>
        /// Compare state 
        /// </summary>
        State,
        /// <summary>
        /// Compare name
        /// </summary>
        Name
    }
}

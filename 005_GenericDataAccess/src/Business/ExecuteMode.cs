using System;

namespace Generic.DataAccess.Business
{
    /// <summary>
    /// Represent all execute mode
    /// </summary>
    [FlagsAttribute]
    public enum ExecuteMode
    { 
        None=0,
        NeutralDB=1,
        NonQuery=2,
        /// <summary>
        /// 3 equals NeutralDB|NonQuery, so compare modes with ==, not as bit flags.
        /// </summary>
        Scalar=3,
        Reader=4
    }
}

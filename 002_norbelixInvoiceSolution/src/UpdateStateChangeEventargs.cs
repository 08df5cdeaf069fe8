/*
 * Carries one Boolean update state as event data, set in the constructor and changeable through
 * its property.
 */
using System;

namespace norbelix.InvoiceSolution
{
    class UpdateStateChangeEventargs:EventArgs
    {
        private Boolean updateState;

        public Boolean UpdateState
        {
            get { return updateState; }
            set { updateState = value; }
        }

        public UpdateStateChangeEventargs(Boolean value)
        {
            updateState = value;
        }
    }
}

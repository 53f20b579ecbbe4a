/*
 * Combinable bit flags with power-of-two values; for example, eAD | eDD gives 3.
 */
using System;

namespace Gallatro.Emcs.Common.MessagesModel.Business.Enums {
    [Flags]
    public enum MessageSystemType {
        None = 0,
        eAD = 1,
        eDD = 2,
        Notification = 4,
    }
}

/*
 * Read-only action metadata: a ModificationType operation, an activation date, an identifier and a
 * responsible data manager.
 */
using System;

namespace Logic.Models.Interfaces
{
    public interface IActionType
    {
        ModificationType Operation { get; }
        DateTime ActivationDate { get; }
        string ActionIdentifier { get; }
        string ResponsibleDataManager { get; }
    }
}

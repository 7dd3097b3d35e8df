/*
 * Contract for a document that raises property-change notifications, holds a header of a
 * BaseHeaderType subtype, and can report or build its envelope.
 */
using Logic.Interfaces;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.ComponentModel;

namespace Logic.Models
{
    public interface IBaseDocumentType<HeaderType> : INotifyPropertyChanged where HeaderType : BaseHeaderType
    {
        HeaderType Header { get; set; }
        HeaderType HeaderBinding { get; set; }

        Type GetEnvelopeType();
        IEnvelope WrapInEnvelope();
    };
}

/*
 * Declares object copying, conversion between objects and bytes, and a Base64 SHA-1 text of an
 * object, with overloads that take types as arguments.
 */
using System;

namespace Logic.Interfaces
{
    public interface ISerializer
    {
        T Copy<T>(T obj) where T : class;

        string ConvertObjectToSha1Base64<T>(T obj) where T : class;

        string ConvertObjectToSha1Base64(Type type, object obj);
        
        byte[] GenerateBytes<T>(Object message);

        byte[] GenerateBytes(Type messageType, Type envelopeMessageType, Object message);

        byte[] GenerateBytes(Type messageType, Object message);

        T GetFromBytes<T>(byte[] filecontent) where T : class;
    }
}

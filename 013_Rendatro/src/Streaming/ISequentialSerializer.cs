/*
 * Declares paired operations that turn an object into bytes, string arrays or a binary stream and
 * read it back, with Boolean results reporting success.
 */
using System;
using System.IO;

namespace Rendatro.Streaming
{
    public interface ISequentialSerializer
    {
        Byte[] Serialize();
        Boolean Deserialize(Byte[] input);

        String[] GetValues();
        Boolean SetValues(String[] values);

        Byte[] GetBytes();
        Boolean SetBytes(Byte[] bytes);

        void DoSerialize(BinaryWriter writer);
        Boolean DoDeserialize(BinaryReader reader);
    }
}

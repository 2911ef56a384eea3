// Replacement for the maker's serialization library (VirtualWorld): not the original code.
// Little-endian; a string is an int byte count followed by its UTF-8 bytes (null goes as empty).
using System;
using System.IO;
using System.Text;

namespace VirtualWorld
{
    /// <summary>Builds a message: each Write appends to the stream; GetByteStream returns the bytes.</summary>
    public class InStream
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly BinaryWriter _writer;

        public InStream()
        {
            _writer = new BinaryWriter(_stream, Encoding.UTF8);
        }

        public void WriteInt(int value) { _writer.Write(value); }
        public void WriteByte(byte value) { _writer.Write(value); }
        public void WriteBool(bool value) { _writer.Write(value); }
        public void WriteLong(long value) { _writer.Write(value); }
        public void WriteFloat(float value) { _writer.Write(value); }
        public void WriteDouble(double value) { _writer.Write(value); }

        public void WriteString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            _writer.Write(bytes.Length);
            _writer.Write(bytes);
        }

        public byte[] GetByteStream()
        {
            _writer.Flush();
            return _stream.ToArray();
        }
    }

    /// <summary>Reads a message in the order it was written.</summary>
    public class OutStream
    {
        private readonly BinaryReader _reader;

        public OutStream(byte[] data)
        {
            _reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
        }

        public int ReadInt() { return _reader.ReadInt32(); }
        public byte ReadByte() { return _reader.ReadByte(); }
        public bool ReadBool() { return _reader.ReadByte() != 0; }
        public long ReadLong() { return _reader.ReadInt64(); }
        public double ReadDouble() { return _reader.ReadDouble(); }

        public string ReadString()
        {
            int count = _reader.ReadInt32();
            return Encoding.UTF8.GetString(_reader.ReadBytes(count));
        }
    }
}

namespace VirtualWorld.Diagnostics
{
    /// <summary>
    /// DalriTra names this namespace in a using directive and calls nothing in it; a namespace
    /// needs one public type to be seen by another assembly.
    /// </summary>
    public static class DiagnosticsNamespace
    {
    }
}

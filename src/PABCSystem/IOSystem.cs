/*
 * Defines a console-style input and output contract. It covers peeking at and reading single
 * characters, typed Read overloads that fill a ref argument (including BigInteger), line and
 * lexeme reads, and writes of objects, raw pointers or a line end.
 */
using System.Numerics;

namespace PABCSystem
{
    public interface IOSystem
    {
        int PeekChar();
        char read_symbol();
        void Read(ref int x);
        void Read(ref double x);
        void Read(ref char x);
        void Read(ref string x);
        void Read(ref byte x);
        void Read(ref sbyte x);
        void Read(ref short x);
        void Read(ref ushort x);
        void Read(ref uint x);
        void Read(ref long x);
        void Read(ref ulong x);
        void Read(ref float x);
        void Read(ref bool x);
        void Read(ref BigInteger x);
        void readln();
        string ReadLine();
        string ReadLexem();
        void write(object obj);
        unsafe void write(void* p);
        void writeln();
    }

}

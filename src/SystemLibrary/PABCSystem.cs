/// <summary>
/// Gives a minimal text-file layer over StreamWriter. A Text handle is created empty, given a path,
/// opened for appending, written line by line and closed, and the calls must come in that order
/// because writeln and Close use the writer that only Append creates. IOSystem declares one read
/// per primitive type plus line and console-style writes, and NamespaceCountAttribute pairs a count
/// with a namespace name.
/// </summary>
public class NamespaceCountAttribute : System.Attribute
{
    public string Namespace;
    public int count;
    
    public NamespaceCountAttribute(int count, string namespaceName)
    {
        this.count = count;
        this.Namespace = namespaceName;
    }
}

namespace PABCSystem
{
    using System;
    
    /// <summary>
    /// Each Read takes its target by ref, so an implementation stores the parsed value straight
    /// into the caller's variable.
    /// </summary>
    public interface IOSystem
    {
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
        
        void readln();
        
        void write(object obj);
        
        /// <summary>
        /// Implementing or calling this overload needs an unsafe context.
        /// </summary>
        unsafe void write(void* p);
        
        void writeln();
        
        int PeekChar();
        
        char read_symbol();
    }
    
    public class Text
    {
        public string name;
        
        public System.IO.StreamWriter writer;
    }
    
    public class PABCSystem
    {
        /// <summary>
        /// ref lets this replace the caller's variable with a fresh Text. Any Text it held before
        /// is dropped without its writer being closed.
        /// </summary>
        public static void TextFileInit(ref Text f)
        {
            f = new Text();
        }
        
        public static void Assign(Text f, string name)
        {
            f.name = name;
        }
        
        /// <summary>
        /// The true argument opens the file in append mode and creates it if absent. Calling this
        /// twice replaces the writer without closing the earlier one.
        /// </summary>
        public static void Append(Text f)
        {
            f.writer = new System.IO.StreamWriter(f.name, true);
        }
        
        /// <summary>
        /// Each argument goes through TextWriter.Write(object) with no separator, then one line
        /// break is written. For example, writeln(f, '[', 5, "]") produces the line "[5]".
        /// </summary>
        public static void writeln(Text f, params object[] args)
        {
            foreach (object arg in args)
                f.writer.Write(arg);
            f.writer.WriteLine();
        }
        
        /// <summary>
        /// Closing flushes any buffered text to the file.
        /// </summary>
        public static void Close(Text f)
        {
            f.writer.Close();
        }
    }
}

/*
 * Checks the bytecode library end to end. Parsed class trees are assembled back to bytes and
 * compared with the original class files. The generated interface implementation is written to a
 * per-instance temp folder and passed through the JDK's javap and java tools. Constant-pool tags
 * and JNI native names are checked as well. The collection attribute keeps these tests from
 * running beside other classes that use the tree builder's static class path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ByteCodeBuilder;
using JavaByteCode;
using OOJNIAddIn;
using Xunit;

namespace OOJNI.Tests
{
    [Collection("ByteCodeTreeBuilder")]
    public class BytecodeLibraryTests : IDisposable
    {
        /// <summary>
        /// Unique for each test instance, since xUnit makes a new instance per test; Dispose
        /// deletes it with its contents if a test created it.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "OOJNI Library " + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
        }

        /// <summary>
        /// Writes a class-file tree into memory through a fresh assembler and returns the bytes.
        /// </summary>
        static byte[] Assemble(antlr.collections.AST tree)
        {
            var stream = new MemoryStream();
            new ByteCodeAssembler(stream).classfile(tree);
            return stream.ToArray();
        }

        /// <summary>
        /// Starts a tool from the process's path and reads all of standard output, then all of
        /// standard error. A non-zero exit fails the test, with the command line and both streams
        /// in the message; only the output is returned.
        /// </summary>
        static string Run(string tool, string arguments)
        {
            var info = new ProcessStartInfo(tool, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, tool + " " + arguments + ":\n" + output + errors);
                return output;
            }
        }

        // Job 18: a parsed class, from a file or from the runtime's jar, assembles to its own bytes.
        [Theory]
        [InlineData("demo/Circle")]
        [InlineData("java/lang/Object")]
        [InlineData("demo/Hidden$1")]
        [InlineData("demo/Frames")]
        public void ParsedClassAssemblesToIdenticalBytes(string name)
        {
            var project = ParserTests.NewProject(folder: ParserTests.Java("classes"));
            var tree = new ByteCodeTreeBuilder().loadClass(name);
            Assert.NotNull(tree);
            // The project converter walks the tree before it is assembled, so the byte comparison
            // also covers a tree the converter has already visited.
            new JClass2XMLCoverter(project).classfile(tree, null);
            byte[] expected;
            // Classes of the demo package come from the compiled folder; any other class is read
            // out of the runtime's rt.jar with SharpZipLib.
            if (name.StartsWith("demo/"))
                expected = File.ReadAllBytes(ParserTests.Java("classes", name + ".class"));
            else
                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(ParserTests.Java("jre", "lib", "rt.jar")))
                using (var s = zip.GetInputStream(zip.GetEntry(name + ".class")))
                {
                    var ms = new MemoryStream();
                    s.CopyTo(ms);
                    expected = ms.ToArray();
                }
            // The arrays are compared element by element, so one differing byte or a different
            // length fails the test.
            Assert.Equal(expected, Assemble(tree));
        }

        // Job 19: the class implementing a Java interface (with a super-interface) for .NET is a class
        // file the JDK loads and verifies; its hex lines are what the project stores.
        [Fact]
        public void InterfaceImplementationIsAClassTheJdkLoadsAndVerifies()
        {
            var project = ParserTests.NewProject(folder: ParserTests.Java("classes"));
            var tree = new ByteCodeTreeBuilder().loadClass("demo.Shape");
            var implementation = new ByteCodeOfInterfaceImplementation();
            implementation.classfile(tree);
            byte[] bytes = Assemble(implementation.getAST());

            // The class file goes under a demo folder, matching its package, so javap and java
            // find it on a class path rooted at temp.
            string dir = Path.Combine(temp, "demo");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "JNIImplementationOfShape.class"), bytes);
            string javap = Run("javap", "-v -p -cp \"" + temp + "\" demo.JNIImplementationOfShape");
            Assert.Contains("implements demo.Shape", javap);
            string cp = string.Join(Path.PathSeparator.ToString(), temp, ParserTests.Java("classes"), ParserTests.Java("check"));
            // -Xverify:all makes the JVM verify the class. The check program prints one line per
            // method it called; the lines are split on either line ending, emptied of blanks and
            // sorted ordinally before the comparison.
            string called = Run("java", "-Xverify:all -cp \"" + cp + "\" check.LoadCheck demo.JNIImplementationOfShape demo.Shape");
            Assert.Equal(new[] { "area", "draw", "name", "scale" },
                called.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(s => s, StringComparer.Ordinal));

            // HexCodes is a list of lines of comma-separated hex bytes. Joined back in order they
            // must give the class bytes, and no line may hold more than 15 bytes.
            string[] hex = new InterfaceImplementer(bytes).HexCodes;
            Assert.Equal(bytes, hex.SelectMany(l => l.Split(',')).Select(b => Convert.ToByte(b, 16)).ToArray());
            Assert.All(hex, l => Assert.True(l.Split(',').Length <= 15));
            new JClass2XMLCoverter(project).classfile(tree, hex);
            // Passing the hex lines to the converter stores them in the project, and GetByteCode
            // must return them in the same order.
            Assert.Equal(hex, JClass2XMLCoverter.GetByteCode(project, "demo.Shape").Select(r => r.hexcode));
        }

        // The pool items the implementation is built from are written with their own pool tags.
        [Fact]
        public void PoolItemsAssembleWithTheirOwnTags()
        {
            foreach (PoolItem item in new PoolItem[] { new Constant_UTF8("peer"), new Constant_Float(1.5f),
                new Constant_Long(7), new Constant_Double(2.25) })
            {
                var stream = new MemoryStream();
                new ByteCodeAssembler(stream).cp_entry(item.Node);
                // The first byte written for a pool entry is its tag, which must equal the item's
                // Type.
                Assert.Equal(item.Type, stream.ToArray()[0]);
            }
        }

        // Job 20: JNI native method names, short and overloaded (long) forms, with the JNI escapes.
        [Fact]
        public void NativeMethodNamesFollowTheJniRules()
        {
            // Short form: Java_, then the class name with dots turned into underscores, then the
            // method name.
            Assert.Equal("Java_demo_Circle_nativeDraw", NativeMthNameMangler.mangleMethod("nativeDraw", "(I)V", "demo.Circle", false));
            // Long form for overloads: two underscores follow, then the argument descriptor
            // without parentheses or return type. Escapes: _ becomes _1, [ becomes _3, ; becomes
            // _2 and / becomes _.
            Assert.Equal("Java_a_b_C_1d_my_1method___3Ljava_lang_String_2I",
                NativeMthNameMangler.mangleMethod("my_method", "([Ljava/lang/String;I)V", "a.b.C_d", true));
            Assert.Equal("Java_a_b_C_1d_my_1method__J", NativeMthNameMangler.mangleMethod("my_method", "(J)V", "a.b.C_d", true));
            // A character outside ASCII becomes _0 followed by four hex digits, here 00e9 and,
            // below, 20ac.
            Assert.Equal("Java_a_b_C_1d_caf_000e9", NativeMthNameMangler.mangleMethod("caf\u00e9", "(I)V", "a.b.C_d", false));
            Assert.Equal("Java_a_b_C_1d_euro_020ac", NativeMthNameMangler.mangleMethod("euro\u20ac", "()V", "a.b.C_d", false));
        }
    }
}

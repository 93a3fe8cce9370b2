using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JavaByteCode;
using OOJNIAddIn;
using Xunit;

namespace OOJNI.Tests
{
    // ByteCodeTreeBuilder keeps its class path and loaded classes in static tables: every test that
    // parses classes belongs to this one collection, so they never run side by side.
    [CollectionDefinition("ByteCodeTreeBuilder")]
    public class ByteCodeTreeBuilderCollection { }

    [Collection("ByteCodeTreeBuilder")]
    public class ParserTests : IDisposable
    {
        // A folder with capitals and a space: the class path root and archive paths keep their case.
        readonly string temp = Path.Combine(Path.GetTempPath(), "OOJNI Parser " + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
        }

        // tests/java: demo sources and classes, demo.jar, jre/lib/rt.jar (java/lang/Object).
        internal static string Java(params string[] parts)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "tests", "java")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(new[] { dir, "tests", "java" }.Concat(parts).ToArray());
        }

        // A project with the test runtime checked, and a user jar or class folder on its class path.
        internal static OOJNIProject NewProject(string jar = null, string folder = null, string jre = null)
        {
            var project = new OOJNIProject();
            project.Classes.Rows.Add(project.Classes.NewRow());
            var module = (OOJNIProject.ModulesRow)project.Modules.NewRow();
            project.Modules.Rows.Add(module);
            project.JVM.AddJVMRow(true, "1.8", "SUN", "", jre ?? Java("jre"), true);
            if (jar != null) project.Jars.AddJarsRow(false, jar, module);
            if (folder != null) project.ClassFile.AddClassFileRow(false, false, "demo\\Circle.class", folder, module);
            ByteCodeTreeBuilder.initialize(project);
            return project;
        }

        string CopyClasses()
        {
            string dir = Path.Combine(temp, "Classes", "demo");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Java("classes", "demo")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            return Path.Combine(temp, "Classes");
        }

        static string[] Members(DataTable table, string className, params string[] columns)
        {
            return table.Select("className = '" + className + "'")
                .Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r[c]))))
                .OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        // The superclass and interfaces were parsed with the class (checked before the converter
        // runs, which shows a message box for a base class it cannot find).
        static void AssertBasesLoaded()
        {
            foreach (string name in new[] { "demo.Base", "demo.Shape", "demo.Named", "java.lang.Object" })
                Assert.NotNull(new ByteCodeTreeBuilder().loadClass(name));
        }

        static void AssertCircleAndBases(OOJNIProject project)
        {
            var circle = (OOJNIProject.ClassInfoRow)project.ClassInfo.Select("name = 'demo.Circle'").Single();
            Assert.True(circle.selected);
            Assert.True(circle.hasNatives);
            Assert.False(circle.isInterface);
            Assert.Equal(new[] { "demo.Base", "demo.Named", "demo.Shape", "java.lang.Object" },
                JClass2XMLCoverter.GetDerivedClasses(project, "demo.Circle").Select(d => d.name).OrderBy(n => n, StringComparer.Ordinal));
            var shape = (OOJNIProject.ClassInfoRow)project.ClassInfo.Select("name = 'demo.Shape'").Single();
            Assert.True(shape.isInterface);
            Assert.False(shape.selected);
            Assert.Equal(new[] { "area ()D 1025", "draw ([Ljava/lang/String;F)V 1025", "scale (IJ)I 1025" },
                Members(project.ThisMethod, "demo.Shape", "name", "signature", "modifiers"));
            Assert.Equal(new[] { "getBaseValue ()I 1" }, Members(project.ThisMethod, "demo.Base", "name", "signature", "modifiers"));
        }

        // Job 16/17 as the Java Modules page runs it: a .class file is parsed, its superclass and
        // interfaces follow from the class path, and the class lands in the dataset as javap -p lists it.
        [Fact]
        public void ClassFileLandsInDatasetWithMembersModifiersAndConstants()
        {
            var project = NewProject();
            var builder = new ByteCodeTreeBuilder();
            var tree = builder.loadClassFile(Path.Combine(CopyClasses(), "demo", "Circle.class"));
            Assert.NotNull(tree);
            Assert.Equal("demo/Circle", builder.ThisClass);
            Assert.True(builder.HasNatives);
            Assert.False(builder.IsInterface);
            AssertBasesLoaded();

            new JClass2XMLCoverter(project).classfile(tree, null);

            AssertCircleAndBases(project);
            Assert.Equal(new[] { "count I 12", "label Ljava/lang/String; 1", "radius D 2" },
                Members(project.ThisField, "demo.Circle", "name", "signature", "modifiers"));
            Assert.Equal(new[] { "()V 1", "(D)V 1" }, Members(project.ThisConstructor, "demo.Circle", "signature", "modifiers"));
            Assert.Equal(new[] { "area ()D 1", "draw ([Ljava/lang/String;F)V 1", "m\u00fcde ()V 257", "name ()Ljava/lang/String; 1",
                "nativeDraw (I)V 257", "scale (IJ)I 1", "unit ()Ldemo/Circle; 9" },
                Members(project.ThisMethod, "demo.Circle", "name", "signature", "modifiers"));
            // Job 20 on the name from the dataset gives what javac -h writes.
            Assert.Equal("Java_demo_Circle_m_000fcde", NativeMthNameMangler.mangleMethod(
                Members(project.ThisMethod, "demo.Circle", "name", "signature").Single(m => m.EndsWith(" ()V")).Split(' ')[0], "()V", "demo.Circle", false));

            var values = new Dictionary<string, object>();
            foreach (OOJNIProject.ThisConstantRow c in JClass2XMLCoverter.GetConstants(project, "demo.Circle"))
            {
                Assert.Equal(25, (int)c.modifiers);
                foreach (DataRelation r in project.ThisConstant.ChildRelations)
                    foreach (DataRow v in c.GetChildRows(r))
                        values[c.name + " " + c.signature + " " + c.type] = v["value"];
            }
            Assert.Equal(new Dictionary<string, object> {
                { "I I 3", 42L }, { "L J 5", 1234567890123L }, { "F F 4", 1.5f }, { "D D 6", 2.25 },
                { "S Ljava/lang/String; 1", "hello" }, { "G Ljava/lang/String; 1", "Gr\u00fc\u00df dich, \u72ac \ud83d\udc15" },
                { "C C 3", (ushort)'x' }, { "Z Z 3", true },
                { "B B 3", (byte)7 }, { "SH S 3", (short)-3 } }, values);
        }

        // Job 9 and the class path: a class is found by name in a folder or a jar (paths with capitals),
        // with rows for its base classes; RemoveClass takes it and the bases it brought in out again.
        [Theory]
        [InlineData("folder")]
        [InlineData("jar")]
        public void ClassLoadsByNameWithBaseClassesAndRemoveClassUndoesIt(string where)
        {
            OOJNIProject project;
            if (where == "jar")
            {
                Directory.CreateDirectory(temp);
                File.Copy(Java("demo.jar"), Path.Combine(temp, "Demo.jar"));
                project = NewProject(jar: Path.Combine(temp, "Demo.jar"));
            }
            else
                project = NewProject(folder: CopyClasses());

            var builder = new ByteCodeTreeBuilder();
            var tree = builder.loadClass("demo.Circle");
            Assert.NotNull(tree);
            Assert.Same(tree, builder.loadClass("demo/Circle"));
            AssertBasesLoaded();
            // A class already loaded reports its own natives, not those of the class before it.
            builder.loadClass("demo.Base");
            Assert.False(builder.HasNatives);
            new JClass2XMLCoverter(project).classfile(tree, null);
            AssertCircleAndBases(project);
            Assert.Equal(5, project.ClassInfo.Rows.Count);

            JClass2XMLCoverter.RemoveClass(project, "demo.Circle", true);
            Assert.Equal(0, project.ClassInfo.Rows.Count);
            Assert.Equal(0, project.ThisMethod.Rows.Count);
            Assert.Null(new ByteCodeTreeBuilder().loadClass("demo.Missing"));
        }

        // demo.Tag brings demo.Named in first; demo.Circle, which reaches it through demo.Shape,
        // still gets every base, and removing demo.Tag leaves what demo.Circle needs.
        [Fact]
        public void InterfaceAlreadyInProjectIsLinkedAndKept()
        {
            var project = NewProject(folder: CopyClasses());
            foreach (string name in new[] { "demo.Tag", "demo.Circle" })
                new JClass2XMLCoverter(project).classfile(new ByteCodeTreeBuilder().loadClass(name), null);
            AssertCircleAndBases(project);
            Assert.Equal(new[] { "demo.Named", "java.lang.Object" },
                JClass2XMLCoverter.GetDerivedClasses(project, "demo.Shape").Select(d => d.name).OrderBy(n => n, StringComparer.Ordinal));

            JClass2XMLCoverter.RemoveClass(project, "demo.Tag", true);
            Assert.Equal(5, project.ClassInfo.Rows.Count);
            AssertCircleAndBases(project);
        }

        // Paths relative to the current folder: an archive on the class path named without a
        // folder is passed over, and a class file opened by its package-relative name parses with
        // its bases.
        [Fact]
        public void RelativeArchiveAndClassFileNames()
        {
            NewProject(jar: "Demo.jar", folder: CopyClasses());
            Assert.NotNull(new ByteCodeTreeBuilder().loadClass("demo.Circle"));

            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.Combine(temp, "Classes"));
            try
            {
                var builder = new ByteCodeTreeBuilder();
                Assert.NotNull(builder.loadClassFile(Path.Combine("demo", "Circle.class")));
                Assert.Equal("demo/Circle", builder.ThisClass);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        // The runtime's folder is gone and JAVA_HOME names a JDK with no jre folder: the class path
        // has no runtime archives, and the project's own classes still load.
        [Fact]
        public void GoneRuntimeAndJavaHomeWithoutJreLeaveOnlyTheProjectsClasses()
        {
            string javaHome = Environment.GetEnvironmentVariable("JAVA_HOME");
            Directory.CreateDirectory(temp);
            Environment.SetEnvironmentVariable("JAVA_HOME", temp);
            try
            {
                NewProject(folder: CopyClasses(), jre: Path.Combine(temp, "gone"));
                Assert.NotNull(new ByteCodeTreeBuilder().loadClass("demo.Circle"));
                Assert.Null(new ByteCodeTreeBuilder().loadClass("java.lang.Object"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("JAVA_HOME", javaHome);
            }
        }

        // One parser reading two classes in a row resolves the second through its own pool.
        [Fact]
        public void ParserReusedForASecondClassReadsItsOwnPool()
        {
            NewProject();
            byte[] both = File.ReadAllBytes(Java("classes", "demo", "Circle.class"))
                .Concat(File.ReadAllBytes(Java("classes", "demo", "Base.class"))).ToArray();
            var parser = new BytecodeParser(new ByteLexer(new MemoryStream(both)));
            parser.classfile("");
            Assert.Equal("demo/Circle", parser.ThisClass);
            parser.classfile("");
            Assert.Equal("demo/Base", parser.ThisClass);
        }

        // A truncated file, a file that is no class, and a class outside its package folder give a
        // null tree (no hang); the converter handed that null tree fails with its own exception.
        [Fact]
        public void BrokenOrMisplacedClassFileGivesNullTree()
        {
            var project = NewProject();
            string dir = Path.Combine(CopyClasses(), "demo");
            byte[] circle = File.ReadAllBytes(Path.Combine(dir, "Circle.class"));
            File.WriteAllBytes(Path.Combine(dir, "Circle.class"), circle.Take(200).ToArray());
            File.WriteAllText(Path.Combine(dir, "Named.class"), "not a class file");
            File.WriteAllBytes(Path.Combine(temp, "Circle.class"), circle);

            var builder = new ByteCodeTreeBuilder();
            Assert.Null(builder.loadClassFile(Path.Combine(dir, "Circle.class")));
            Assert.Null(builder.loadClassFile(Path.Combine(dir, "Named.class")));
            Assert.Null(builder.loadClassFile(Path.Combine(temp, "Circle.class")));
            Assert.Equal("", builder.ThisClass);

            Assert.Throws<InvalidOperationException>(() => new JClass2XMLCoverter(project).classfile(null, null));
            Assert.Equal(0, project.ClassInfo.Rows.Count);
        }
    }
}

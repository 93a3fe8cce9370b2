/*
 * Drives the wrapper generator end to end over two compiled Java classes that share the simple
 * name Circle: demo.Circle and other.Circle. The constructor fills a fresh OOJNIProject from the
 * default project XML, points its JVM row at the test runtime, and converts both class files into
 * dataset rows. Each test then ticks or unticks rows in the member tables. It then either calls
 * Generate, which writes source files into a per-test temporary folder, or builds namespaces
 * directly and compares sorted member names. ByteCodeTreeBuilder.initialize must run before the
 * class files load, and CodeDOMBuiler.initialize must run before any CodeDOMBuiler is created.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JavaByteCode;
using OOJNIAddIn;
using OOJNIAddIn.Properties;
using Xunit;

namespace OOJNI.Tests
{
    // ByteCodeTreeBuilder and CodeDOMBuiler keep static tables: tests that use them share a collection.
    [Collection("ByteCodeTreeBuilder")]
    public class GeneratorTests : IDisposable
    {
        /// <summary>
        /// The Java test tree sits four folders above the test binaries' base directory; the JRE
        /// and the compiled classes are both found under it.
        /// </summary>
        static readonly string java = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../java"));
        /// <summary>
        /// A fresh folder per test instance, so generated files from one test never satisfy another
        /// test's File.Exists checks.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "gen-" + Guid.NewGuid());
        readonly OOJNIProject project = new OOJNIProject();

        public GeneratorTests()
        {
            Directory.CreateDirectory(dir);
            // The default project XML comes first, so the tables exist before the JVM row and
            // class rows are added.
            project.ReadXml(new StringReader(Resources.DefJNIProject));
            project.JVM.AddJVMRow(true, "1.8", "test", "", Path.Combine(java, "jre"), false);
            // This reads the project's class path into ByteCodeTreeBuilder's static tables; the
            // loadClassFile calls below depend on it to find each class's bases.
            ByteCodeTreeBuilder.initialize(project);
            // Converting each class adds it as selected, so both Circle classes start ticked while
            // their base classes do not.
            foreach (string file in new[] { "demo/Circle", "other/Circle" })
                new JClass2XMLCoverter(project).classfile(new ByteCodeTreeBuilder().loadClassFile(Path.Combine(java, "classes", file + ".class")), null);
        }

        public void Dispose()
        {
            // The folder and every generated file in it are removed.
            Directory.Delete(dir, true);
        }

        // CodeGenerator.Generate's steps for each selected class: initialize, a builder with the
        // row's flags, generate, namespaces 0 and 1 into FileName+JNIClassSfx, then GenStubs.
        List<string> Generate()
        {
            var files = new List<string>();
            // This resets CodeDOMBuiler's static state for the language given by the project-type
            // string, and must precede the builders created in the loop.
            CodeDOMBuiler.initialize(project, "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}");
            foreach (OOJNIProject.ClassInfoRow row in project.ClassInfo.Select("selected='true'"))
            {
                var builder = new CodeDOMBuiler(project, row.name);
                builder.IsInterface = row.isInterface;
                builder.HasNatives = row.hasNatives;
                builder.ImplementNativeMths = row.implementNatives;
                builder.ImplementInterface = row.implementInterface;
                CodeNamespace[] ns = builder.generate();
                // The output name is the class's full name plus the suffix, e.g. other.Circle
                // gives other.Circle_jni.cs, so the two Circles do not collide.
                string file = Path.Combine(dir, builder.FileName + builder.JNIClassSfx + "." + CodeDOMBuiler.GetCodeDomProvider().FileExtension);
                // Both namespaces go into the one file; BlankLinesBetweenMembers only changes
                // layout, not the substrings the tests look for.
                using (var fw = new StreamWriter(file))
                    foreach (CodeNamespace n in ns.Take(2))
                        CodeDOMBuiler.GetCodeDomProvider().GenerateCodeFromNamespace(n, fw, new CodeGeneratorOptions { BlankLinesBetweenMembers = false });
                files.Add(file);
            }
            // GenStubs writes stubs for referenced classes that have no wrapper; the file is
            // listed only when it reports true, so a run with nothing to stub returns just the
            // wrappers.
            if (CodeDOMBuiler.GenStubs(dir))
                files.Add(Path.Combine(dir, "ClassReferenceStubs.cs"));
            return files;
        }

        static string[] Names(CodeNamespace ns)
        {
            // Member names of the first type, sorted ordinally: ".ctor" sorts before "MAX", and
            // "MAX" sorts before every lower-case name, which fixes the expected arrays below.
            return ns.Types[0].Members.Cast<CodeTypeMember>().Select(m => m.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        void Select(string className, bool selected)
        {
            // The class name is placed straight into the DataTable filter; every matching row's
            // selected column is set.
            foreach (DataRow row in project.ClassInfo.Select("name='" + className + "'"))
                row["selected"] = selected;
        }

        [Fact]
        public void WrapperHoldsTheCheckedMembersOnceWithSubstitutedNames()
        {
            project.NameSubstitute.Rows.Add("grow(I)I", "growBy");
            project.NameSubstitute.Rows.Add("lock", "lockGrid");
            // Exactly one constant row is expected for the class; Single throws otherwise.
            project.ThisConstant.Select("className='other.Circle'").Cast<OOJNIProject.ThisConstantRow>().Single().selected = true;
            foreach (OOJNIProject.ThisFieldRow row in project.ThisField.Select("className='other.Circle'"))
                row.selected = true;
            // Only the one-int constructor is ticked; together with the default-selected
            // constructor, this gives the two .ctor entries expected below.
            project.ThisConstructor.Select("className='other.Circle' AND signature='(I)V'").Cast<OOJNIProject.ThisConstructorRow>().Single().selected = true;
            // Ticked in the member filter: an inherited field, an inherited method, and the base's
            // getBaseValue, which the class overrides.
            JClass2XMLCoverter.AddDerivedField(project, "other.Circle", "demo.Base", "baseValue", "I");
            JClass2XMLCoverter.AddDerivedMethod(project, "other.Circle", "demo.Base", "getBaseValue", "()I");
            JClass2XMLCoverter.AddDerivedMethod(project, "other.Circle", "java.lang.Object", "hashCode", "()I");

            // Generate leaves CodeDOMBuiler's static state behind, so it is initialized again
            // before the separate generate call whose names are checked.
            string file = Generate().Single(f => f.EndsWith("other.Circle_jni.cs"));
            CodeDOMBuiler.initialize(project, "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}");
            CodeNamespace[] ns = new CodeDOMBuiler(project, "other.Circle").generate();

            // other.Circle yields a single namespace here.
            Assert.Single(ns);
            // getBaseValue appears once even though both the own method and the inherited one are
            // ticked, and hashCode comes in from java.lang.Object.
            Assert.Equal(new[] { ".ctor", ".ctor", "MAX", "baseValue", "getBaseValue", "grow", "growBy", "hashCode", "lockGrid", "of", "size", "tag" }, Names(ns[0]));
            string code = File.ReadAllText(file);
            Assert.Contains("public const int MAX = 3;", code);
            Assert.Contains("public int growBy(int p0) {", code);
            // No SetField call is emitted for tag.
            Assert.DoesNotContain("SetField(\"tag\"", code);
            // The renamed C# method still calls the Java method by its original name and
            // signature.
            Assert.Contains("CallMethod<int>(\"grow\", \"(I)I\", new object[] {", code);
            Assert.Contains("public static global::other.Circle of(global::demo.Circle[] p0, global::java.util.List p1) {", code);
            // Constructors pass the slash-separated internal class name and the constructor
            // signature to the base constructor.
            Assert.Contains("base(\"other/Circle\", \"(I)V\", new object[] {", code);
        }

        [Fact]
        public void UntickingAMemberRemovesIt()
        {
            JClass2XMLCoverter.AddDerivedMethod(project, "other.Circle", "demo.Base", "getBaseValue", "()I");
            // With the own getBaseValue and lock unticked, the derived row alone decides whether
            // getBaseValue is generated.
            project.ThisMethod.Select("className='other.Circle' AND name='getBaseValue'").Cast<OOJNIProject.ThisMethodRow>().Single().selected = false;
            project.ThisMethod.Select("className='other.Circle' AND name='lock'").Cast<OOJNIProject.ThisMethodRow>().Single().selected = false;
            CodeDOMBuiler.initialize(project, "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}");
            // The inherited getBaseValue stands in for the unticked own one.
            Assert.Equal(new[] { ".ctor", "getBaseValue", "grow", "grow", "of" }, Names(new CodeDOMBuiler(project, "other.Circle").generate()[0]));

            // Once the derived row is removed, nothing yields getBaseValue any more.
            JClass2XMLCoverter.RemoveDerivedMethod(project, "other.Circle", "demo.Base", "getBaseValue", "()I");
            Assert.Equal(new[] { ".ctor", "grow", "grow", "of" }, Names(new CodeDOMBuiler(project, "other.Circle").generate()[0]));
        }

        [Fact]
        public void ClassesWithTheSameSimpleNameGiveTwoFiles()
        {
            // Both classes are ticked by the constructor, so one Generate call writes both
            // wrappers.
            List<string> files = Generate();

            Assert.Contains(Path.Combine(dir, "demo.Circle_jni.cs"), files);
            Assert.Contains(Path.Combine(dir, "other.Circle_jni.cs"), files);
            Assert.Contains("namespace demo {", File.ReadAllText(Path.Combine(dir, "demo.Circle_jni.cs")));
            Assert.Contains("namespace other {", File.ReadAllText(Path.Combine(dir, "other.Circle_jni.cs")));
        }

        [Fact]
        public void EveryWrapperAndTheStubsCompileAgainstOojni()
        {
            // Every class, own member and inherited member checked.
            foreach (OOJNIProject.ClassInfoRow info in project.ClassInfo.Rows)
            {
                // Every class is selected, and every field, constant and method of each of its
                // bases is added as a derived row.
                info.selected = true;
                foreach (OOJNIProject.DerivedClassRow b in JClass2XMLCoverter.GetDerivedClasses(project, info.name))
                {
                    foreach (OOJNIProject.ThisFieldRow row in JClass2XMLCoverter.GetFields(project, b.name))
                        JClass2XMLCoverter.AddDerivedField(project, info.name, b.name, row.name, row.signature);
                    foreach (OOJNIProject.ThisConstantRow row in JClass2XMLCoverter.GetConstants(project, b.name))
                        JClass2XMLCoverter.AddDerivedConstant(project, info.name, b.name, row.name, row.signature);
                    foreach (OOJNIProject.ThisMethodRow row in JClass2XMLCoverter.GetMethods(project, b.name))
                        JClass2XMLCoverter.AddDerivedMethod(project, info.name, b.name, row.name, row.signature);
                }
            }
            // This ticks every own member in all four member tables.
            foreach (string table in new[] { "ThisField", "ThisConstant", "ThisConstructor", "ThisMethod" })
                foreach (DataRow row in project.Tables[table].Rows)
                    row["selected"] = true;

            List<string> files = Generate();
            // The generated sources compile against the assembly that defines oojni.JObject, the
            // base the stubs derive from.
            var options = new CompilerParameters(new[] { typeof(oojni.JObject).Assembly.Location });
            options.OutputAssembly = Path.Combine(dir, "wrappers.dll");
            CompilerResults results = CodeDOMBuiler.GetCodeDomProvider().CompileAssemblyFromFile(options, files.ToArray());

            // Warnings are ignored; the error texts are compared with an empty array so any
            // failure lists them.
            Assert.Equal(new string[0], results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.ToString()).ToArray());
            // The string constant's non-ASCII characters, including a surrogate pair, must come
            // out as the same escaped C# literal.
            Assert.Contains("public const string G = \"Gr\u00fc\u00df dich, \u72ac \ud83d\udc15\";", File.ReadAllText(Path.Combine(dir, "demo.Circle_jni.cs")));
            // demo.Base, Circle, Named, Shape, java.lang.Object, other.Circle and the stubs.
            Assert.Equal(7, files.Count);
            string stubs = File.ReadAllText(Path.Combine(dir, "ClassReferenceStubs.cs"));
            // java.util.List is referenced but has no wrapper, so it gets a JObject stub. Circle
            // has wrappers, so it gets none.
            Assert.Contains("public class List : global::oojni.JObject {", stubs);
            Assert.DoesNotContain("class Circle", stubs);
        }

        [Fact]
        public void NoStubsFileWhenEveryReferenceHasAWrapper()
        {
            ByteCodeTreeBuilder.initialize(project);
            // Only demo.Circle stays selected.
            Select("other.Circle", false);

            // One file means GenStubs reported false, so no stubs file was written or listed.
            Assert.Single(Generate());
            Assert.False(File.Exists(Path.Combine(dir, "ClassReferenceStubs.cs")));
        }
    }
}

/*
 * These tests check the typed project DataSet in four ways: loading through a schema-validating
 * reader, saving a filled project and reading it back, rejecting invalid files, and deleting child
 * rows along with their parents. Load reads either the default project resource or a file path.
 * AddClass builds one class tree under the first Classes row, so it needs a project that already
 * has one, such as the default project. Each test writes only to its own temporary file, which
 * Dispose deletes.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using OOJNIAddIn;
using OOJNIAddIn.Properties;
using Xunit;

namespace OOJNI.Tests
{
    public class ProjectDataSetTests : IDisposable
    {
        /// <summary>
        /// The Guid makes the path unique, and xUnit creates a new instance for each test, so no
        /// two tests share a file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jniprj");

        public void Dispose()
        {
            // Some tests never write the file, so the existence check keeps Delete from running on
            // a path that isn't there.
            if (File.Exists(file)) File.Delete(file);
        }

        // The dialog's loadProject: the project file (or the default project) read through a
        // reader that validates against the built-in schema.
        static OOJNIProject Load(string path)
        {
            var project = new OOJNIProject();
            var settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas = new XmlSchemaSet();
            XmlReader xsdReader = XmlReader.Create(new MemoryStream(new UTF8Encoding().GetBytes(Resources.JNIProject)));
            // The schema is added with an empty target namespace, so it covers documents whose
            // elements have no namespace, like the root that the rejection test writes.
            settings.Schemas.Add("", xsdReader);
            // A null path selects the built-in default project instead of a file on disk.
            XmlReader xmlReader = path == null
                ? XmlReader.Create(new MemoryStream(new UTF8Encoding().GetBytes(Resources.DefJNIProject)), settings)
                : XmlReader.Create(path, settings);
            try
            {
                // No validation event handler is set, so the first schema violation throws out of
                // ReadXml as an XmlSchemaException.
                project.ReadXml(xmlReader);
            }
            finally
            {
                // Both readers are closed even when validation throws, so the file handle is
                // released before Dispose deletes the file.
                xmlReader.Close();
                xsdReader.Close();
            }
            return project;
        }

        // A class with one member of each kind, a constant value and a base-class reference,
        // added the way JClass2XMLCoverter adds them.
        static OOJNIProject.ClassInfoRow AddClass(OOJNIProject p)
        {
            OOJNIProject.ClassInfoRow info = p.ClassInfo.AddClassInfoRow(true, 1, "a.B", false, true, false, false, p.Classes[0]);
            OOJNIProject.ThisClassRow cls = p.ThisClass.AddThisClassRow(true, true, info);
            p.bcb.AddbcbRow("CAFEBABE", cls);
            p.ThisField.AddThisFieldRow(true, 0x0009, "a.B", "count", "I", cls);
            // This constant gets both a string value child and an int value child, so both child
            // tables are filled.
            OOJNIProject.ThisConstantRow c = p.ThisConstant.AddThisConstantRow(true, 0x0019, 3, "a.B", "TEXT", "Ljava/lang/String;", cls);
            // The markup characters, quotes and non-ASCII text check that escaping and encoding
            // survive a save and reload.
            p.ThisStringValue.AddThisStringValueRow("a<b & \"c\" \u00e9\u4e2d", c);
            p.ThisIntValue.AddThisIntValueRow(-7, c);
            p.ThisConstructor.AddThisConstructorRow(false, 0x0001, "a.B", "()V", cls);
            p.ThisMethod.AddThisMethodRow(true, 0x0101, "a.B", "run", "(J)V", cls);
            OOJNIProject.DerivedClassRow derived = p.DerivedClass.AddDerivedClassRow("a.Base", info);
            p.Field.AddFieldRow(0, derived);
            // uint.MaxValue checks that the top of the unsigned column's range survives the schema
            // type and the reload.
            p.Constant.AddConstantRow(uint.MaxValue, derived);
            p.Method.AddMethodRow(2, derived);
            return info;
        }

        [Fact]
        public void DefaultProjectValidatesAndLoadsWithItsRows()
        {
            OOJNIProject project = Load(null);

            // The default project has exactly one Filters row, and these filter flags are off in
            // it.
            Assert.Equal(1, project.Filters.Count);
            Assert.False(project.Filters[0].field_private || project.Filters[0].method_internal);
            Assert.Equal(1, project.Modules.Count);
            Assert.Empty(project.Classes[0].GetClassInfoRows());
            Assert.Empty(project.Last_Build[0].GetOldClassRows());
            Assert.Equal(0, project.JVM.Count);
            Assert.Equal(0, project.Jars.Count);
        }

        [Fact]
        public void SavedProjectReadsBackValidatedWithTheSameRows()
        {
            OOJNIProject saved = Load(null);
            saved.JVM.AddJVMRow(true, "1.8.0", "SUN", "", "/opt/jre", true);
            saved.Jars.AddJarsRow(false, "/home/u/user.jar", saved.Modules[0]);
            saved.ClassFile.AddClassFileRow(false, true, "a/I.class", "/home/u/classes", saved.Modules[0]);
            saved.NameSubstitute.Rows.Add("java.lang.Object", "JObject");
            saved.Filters[0].method_protected = true;
            AddClass(saved);
            saved.OldClass.AddOldClassRow("BJNI.cs", saved.Last_Build[0]);
            saved.WriteXml(file);

            OOJNIProject loaded = Load(file);

            // Each table is compared row by row by position. This relies on ReadXml keeping the
            // written order, and ItemArray also compares the hidden relation id columns.
            foreach (DataTable table in saved.Tables)
            {
                DataTable back = loaded.Tables[table.TableName];
                Assert.Equal(table.Rows.Count, back.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                    Assert.Equal(table.Rows[i].ItemArray, back.Rows[i].ItemArray);
            }
            OOJNIProject.ClassInfoRow info = ((OOJNIProject.ClassInfoRow[])loaded.ClassInfo.Select("name = 'a.B'"))[0];
            OOJNIProject.DerivedClassRow derived = ((OOJNIProject.DerivedClassRow[])info.GetChildRows("ClassInfo_DerivedClass"))[0];
            // The expected 2u is the index that AddClass gave the derived method row.
            Assert.Equal(2u, ((OOJNIProject.MethodRow[])derived.GetChildRows("DerivedClass_Method"))[0].index);
            Assert.Equal((ushort)0x0101, ((OOJNIProject.ThisMethodRow[])loaded.ThisMethod.Select("className='a.B'"))[0].modifiers);
            Assert.Equal("a<b & \"c\" \u00e9\u4e2d", loaded.ThisConstant[0].GetThisStringValueRows()[0].value);
        }

        /// <summary>
        /// Each case breaks one rule: a required attribute is missing, a value isn't a boolean, a
        /// hidden id column appears as an attribute, or an element is unknown.
        /// </summary>
        [Theory]
        [InlineData("<Modules><Jars system=\"true\" /></Modules>")]                        // required path missing
        [InlineData("<Modules><Jars system=\"yes\" path=\"x.jar\" /></Modules>")]          // not a boolean
        [InlineData("<Modules Modules_Id=\"0\" />")]                                       // hidden id column
        [InlineData("<Last_Build><OldClass name=\"x.cs\" /></Last_Build><Settings />")]    // unknown table
        public void FileTheSchemaRejectsFailsToLoad(string body)
        {
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><OOJNIProject>" + body + "</OOJNIProject>");

            // ThrowsAny also accepts derived types such as validation exceptions.
            Assert.ThrowsAny<XmlSchemaException>(() => Load(file));
        }

        [Fact]
        public void RemovingAParentRowRemovesItsChildren()
        {
            OOJNIProject project = Load(null);
            project.Jars.AddJarsRow(true, "lib/rt.jar", project.Modules[0]);
            OOJNIProject.ClassInfoRow info = AddClass(project);

            // Removing the ClassInfo row should cascade through ThisClass and DerivedClass down to
            // their own child tables.
            project.ClassInfo.RemoveClassInfoRow(info);

            foreach (DataTable table in new DataTable[] { project.ThisClass, project.bcb, project.ThisField, project.ThisConstant,
                project.ThisStringValue, project.ThisIntValue, project.ThisConstructor, project.ThisMethod,
                project.DerivedClass, project.Field, project.Constant, project.Method })
                Assert.True(table.Rows.Count == 0, table.TableName);
            // The jar belongs to the module, not the class, so it survives. It goes only once the
            // module itself is removed.
            Assert.Equal(1, project.Jars.Count);
            project.Modules.Rows.Remove(project.Modules[0]);
            Assert.Equal(0, project.Jars.Count);
        }
    }
}

// Stand-in for oojni.net20 (namespace oojni), the low-level JNI runtime ("Object-Oriented JNI
// (low-level) for .NET 2.0") that the C# wrappers written by JavaByteCode.CodeDOMBuiler are compiled
// against. That runtime is another product and no registry serves it. This stand-in holds exactly the
// types and members the generated wrappers call; it reaches no JVM: it keeps the object reference it
// is given, and every call into Java throws InvalidOperationException.
using System;

namespace oojni
{
	/// <summary>
	/// Proxy of a Java object (java.lang.Object); the base of every generated wrapper and stub.
	/// Class names are in JNI form (a/b/C), signatures are JVM descriptors, arguments are passed in
	/// descriptor order.
	/// </summary>
	public class JObject
	{
		IntPtr handle;

		/// <summary>Wraps an existing Java object reference.</summary>
		public JObject(IntPtr handle)
		{
			this.handle = handle;
		}

		/// <summary>Creates a Java object of the class with the constructor of that signature.</summary>
		protected JObject(string className, string signature, object[] args)
		{
			throw NoJavaVM();
		}

		protected T CallMethod<T>(string name, string signature, object[] args)
		{
			throw NoJavaVM();
		}

		protected void CallVoidMethod(string name, string signature, object[] args)
		{
			throw NoJavaVM();
		}

		protected static T CallStaticMethod<T>(string className, string name, string signature, object[] args)
		{
			throw NoJavaVM();
		}

		protected static void CallStaticVoidMethod(string className, string name, string signature, object[] args)
		{
			throw NoJavaVM();
		}

		protected T GetField<T>(string name, string signature)
		{
			throw NoJavaVM();
		}

		protected void SetField(string name, string signature, object value)
		{
			throw NoJavaVM();
		}

		protected static T GetStaticField<T>(string className, string name, string signature)
		{
			throw NoJavaVM();
		}

		protected static void SetStaticField(string className, string name, string signature, object value)
		{
			throw NoJavaVM();
		}

		static Exception NoJavaVM()
		{
			return new InvalidOperationException("oojni.net20 stand-in: no Java VM is attached");
		}
	}

	/// <summary>Proxy of java.lang.Class.</summary>
	public class JClass : JObject
	{
		public JClass(IntPtr handle) : base(handle)
		{
		}
	}
}

/*
 * Carries what a project tree node stands for: the owning class name, the member object (which may
 * be null), an optional sub-property index and an optional derived class name. All values are
 * fixed at construction and only read afterwards.
 */
namespace OOJNIAddIn
{
	using System;

	internal class NodeData
	{
		private string mainClass; 
		/// <summary>
		/// A null member marks a node that has neither mainClass nor classMember.
		/// </summary>
		private object classMember;	//类成员可以是属性、字段、函数、接口、类、ItemGroup 等或是空值null，如果是类成员为空，则表示没有mainClass和classMember的节点
		private uint	index;	//使用Property的子属性标识
		private OOJNIProject project = null;
		/// <summary>
		/// Empty by default. Only the five-argument constructor sets it, for nodes in a deeper
		/// inheritance level.
		/// </summary>
		private string		derivedClass=""; 
		public NodeData(OOJNIProject project,string mainClass,object classMember)
		{
			// uint.MaxValue stands for "no sub-property" on nodes built with the short
			// constructor.
			index=uint.MaxValue;
			this.project=project;
			this.mainClass		= mainClass;
			this.classMember	= classMember;
		}
		/// <summary>
		/// 带有派生类的构造函数，用于多个继承层次节点的构造。
		/// </summary>
		/// <param name="project">当前的OOJNI</param>
		/// <param name="mainClass">原类</param>
		/// <param name="classMember">原类中的成员</param>
		/// <param name="index">Property类型成员的子属性标识</param>
		/// <param name="derivedClass">派生类名称。</param>
		public NodeData(OOJNIProject project,string mainClass,object classMember,uint index,string derivedClass)
		{
			this.index			= index;
			this.project		= project;
			this.mainClass		= mainClass;
			this.classMember	= classMember;
			this.derivedClass	= derivedClass;
		}

		public string MainClass {
			get {
				return this.mainClass;
			}
		}

		public object ClassMember {
			get {
				return this.classMember;
			}
		}

		public uint Index {
			get {
				return this.index;
			}
		}

		public string DerivedClass
		{
			get
			{
				return this.derivedClass;
			}
		}
	}
}

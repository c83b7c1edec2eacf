/*
 * Exposes a Java class that carries only string constants and one static method. The twelve
 * constants fall into three groups: two cell types, five SNR collection types and five technology
 * names. The static method fetches a string array from Java each time it is called. The class
 * offers no public constructor, so C# code reaches it only through the constants and that static
 * call.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Pelvaria.Datacollectorlib.DataSources {
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/dataSources/CellDataSourceKt", DoNotGenerateAcw=true)]
	public sealed partial class CellDataSourceKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI reference to the Java class. The static method below is invoked against this
		/// reference through _members.StaticMethods.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. It is the only way an instance is
		/// created, because no public constructor is offered.
		/// </summary>
		internal CellDataSourceKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the class lookup and method ID for the one static call below. The string
		/// constants that follow are C# consts, so each calling assembly copies the values when it
		/// compiles. A change to the Java fields therefore reaches C# callers only after the values
		/// here are updated and the callers are rebuilt.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/dataSources/CellDataSourceKt", typeof (CellDataSourceKt));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='CELL_TYPE_NEIGHBOUR']"
		[Register ("CELL_TYPE_NEIGHBOUR")]
		public const string CellTypeNeighbour = (string) "neighbour";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='CELL_TYPE_SERVING']"
		[Register ("CELL_TYPE_SERVING")]
		public const string CellTypeServing = (string) "serving";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='SNR_COLLECTION_TYPE_LISTENER']"
		[Register ("SNR_COLLECTION_TYPE_LISTENER")]
		public const string SnrCollectionTypeListener = (string) "listener";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='SNR_COLLECTION_TYPE_LISTENER_10']"
		[Register ("SNR_COLLECTION_TYPE_LISTENER_10")]
		public const string SnrCollectionTypeListener10 = (string) "listener_10";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='SNR_COLLECTION_TYPE_IGNORE']"
		[Register ("SNR_COLLECTION_TYPE_IGNORE")]
		public const string SnrCollectionTypeIgnore = (string) "ignore";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='SNR_COLLECTION_TYPE_SNAPSHOT']"
		[Register ("SNR_COLLECTION_TYPE_SNAPSHOT")]
		public const string SnrCollectionTypeSnapshot = (string) "snapshot";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='SNR_COLLECTION_TYPE_SNAPSHOT_10']"
		[Register ("SNR_COLLECTION_TYPE_SNAPSHOT_10")]
		public const string SnrCollectionTypeSnapshot10 = (string) "snapshot_10";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='TECHNOLOGY_UNKNOWN']"
		[Register ("TECHNOLOGY_UNKNOWN")]
		public const string TechnologyUnknown = (string) "unknown";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='TECHNOLOGY_GSM']"
		[Register ("TECHNOLOGY_GSM")]
		public const string TechnologyGsm = (string) "gsm";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='TECHNOLOGY_UMTS']"
		[Register ("TECHNOLOGY_UMTS")]
		public const string TechnologyUmts = (string) "umts";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='TECHNOLOGY_LTE']"
		[Register ("TECHNOLOGY_LTE")]
		public const string TechnologyLte = (string) "lte";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.dataSources']/class[@name='CellDataSourceKt']/field[@name='TECHNOLOGY_NR']"
		[Register ("TECHNOLOGY_NR")]
		public const string TechnologyNr = (string) "nr";

		/// <summary>
		/// Static method with signature ()[Ljava/lang/String;, meaning no arguments and a Java
		/// String array as the result.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "XA7103:Attaching Dalvik JIT Methods (`Connector.GetMethod()`) to Java 12+ Virtual Interface Methods", Justification = "https://github.com/xamarin/xamarin-android/issues/7052#issuecomment-1433696658")]
		[global::Android.Runtime.Register ("getSNR_COLLECTION_TYPES", "()[Ljava/lang/String;", "")]
		public unsafe static string[] GetSNR_COLLECTION_TYPES ()
		{
			const string __id = "getSNR_COLLECTION_TYPES.()[Ljava/lang/String;";

		// StaticMethods resolves the method on the class itself, so no instance handle is passed,
		// only the null argument pointer.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed string[] and takes ownership of
			// the local reference. Changes to the returned array do not reach Java, and its
			// contents come from Java at call time, not from the constants above.
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}

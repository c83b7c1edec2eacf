#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org {
	namespace Apache.Commons.Net.Ftp {
		
		/// <summary>
		///  File transfer commands.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/net/ftp/FTPCmd", DoNotGenerateAcw=true)]
		public sealed class FTPCmd : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/FTPCmd", typeof (FTPCmd));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal FTPCmd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("ABOR")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Abor {
				get {
					const string __id = "ABOR.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("ABORT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Abort {
				get {
					const string __id = "ABORT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("ACCOUNT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Account {
				get {
					const string __id = "ACCOUNT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("ACCT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Acct {
				get {
					const string __id = "ACCT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("ALLO")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Allo {
				get {
					const string __id = "ALLO.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("ALLOCATE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Allocate {
				get {
					const string __id = "ALLOCATE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("APPE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Appe {
				get {
					const string __id = "APPE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("APPEND")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Append {
				get {
					const string __id = "APPEND.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("CDUP")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Cdup {
				get {
					const string __id = "CDUP.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("CHANGE_TO_PARENT_DIRECTORY")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd ChangeToParentDirectory {
				get {
					const string __id = "CHANGE_TO_PARENT_DIRECTORY.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("CHANGE_WORKING_DIRECTORY")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd ChangeWorkingDirectory {
				get {
					const string __id = "CHANGE_WORKING_DIRECTORY.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("CWD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Cwd {
				get {
					const string __id = "CWD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("DATA_PORT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd DataPort {
				get {
					const string __id = "DATA_PORT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("DELE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Dele {
				get {
					const string __id = "DELE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("DELETE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Delete {
				get {
					const string __id = "DELETE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("EPRT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Eprt {
				get {
					const string __id = "EPRT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("EPSV")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Epsv {
				get {
					const string __id = "EPSV.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("FEAT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Feat {
				get {
					const string __id = "FEAT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("FEATURES")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Features {
				get {
					const string __id = "FEATURES.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("FILE_STRUCTURE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd FileStructure {
				get {
					const string __id = "FILE_STRUCTURE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("GET_MOD_TIME")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd GetModTime {
				get {
					const string __id = "GET_MOD_TIME.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("HELP")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Help {
				get {
					const string __id = "HELP.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("LIST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd List {
				get {
					const string __id = "LIST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("LOGOUT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Logout {
				get {
					const string __id = "LOGOUT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MAKE_DIRECTORY")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd MakeDirectory {
				get {
					const string __id = "MAKE_DIRECTORY.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MDTM")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mdtm {
				get {
					const string __id = "MDTM.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MFMT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mfmt {
				get {
					const string __id = "MFMT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MKD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mkd {
				get {
					const string __id = "MKD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MLSD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mlsd {
				get {
					const string __id = "MLSD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MLST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mlst {
				get {
					const string __id = "MLST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MODE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Mode {
				get {
					const string __id = "MODE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("MOD_TIME")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd ModTime {
				get {
					const string __id = "MOD_TIME.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("NAME_LIST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd NameList {
				get {
					const string __id = "NAME_LIST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("NLST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Nlst {
				get {
					const string __id = "NLST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("NOOP")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Noop {
				get {
					const string __id = "NOOP.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PASS")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Pass {
				get {
					const string __id = "PASS.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PASSIVE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Passive {
				get {
					const string __id = "PASSIVE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PASSWORD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Password {
				get {
					const string __id = "PASSWORD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PASV")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Pasv {
				get {
					const string __id = "PASV.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PORT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Port {
				get {
					const string __id = "PORT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PRINT_WORKING_DIRECTORY")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd PrintWorkingDirectory {
				get {
					const string __id = "PRINT_WORKING_DIRECTORY.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("PWD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Pwd {
				get {
					const string __id = "PWD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("QUIT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Quit {
				get {
					const string __id = "QUIT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("REIN")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Rein {
				get {
					const string __id = "REIN.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("REINITIALIZE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Reinitialize {
				get {
					const string __id = "REINITIALIZE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("REMOVE_DIRECTORY")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd RemoveDirectory {
				get {
					const string __id = "REMOVE_DIRECTORY.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RENAME_FROM")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd RenameFrom {
				get {
					const string __id = "RENAME_FROM.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RENAME_TO")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd RenameTo {
				get {
					const string __id = "RENAME_TO.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("REPRESENTATION_TYPE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd RepresentationType {
				get {
					const string __id = "REPRESENTATION_TYPE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("REST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Rest {
				get {
					const string __id = "REST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RESTART")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Restart {
				get {
					const string __id = "RESTART.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RETR")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Retr {
				get {
					const string __id = "RETR.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RETRIEVE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Retrieve {
				get {
					const string __id = "RETRIEVE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RMD")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Rmd {
				get {
					const string __id = "RMD.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RNFR")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Rnfr {
				get {
					const string __id = "RNFR.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("RNTO")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Rnto {
				get {
					const string __id = "RNTO.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SET_MOD_TIME")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd SetModTime {
				get {
					const string __id = "SET_MOD_TIME.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SITE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Site {
				get {
					const string __id = "SITE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SITE_PARAMETERS")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd SiteParameters {
				get {
					const string __id = "SITE_PARAMETERS.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SIZE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Size {
				get {
					const string __id = "SIZE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SMNT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Smnt {
				get {
					const string __id = "SMNT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STAT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Stat {
				get {
					const string __id = "STAT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STATUS")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Status {
				get {
					const string __id = "STATUS.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STOR")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Stor {
				get {
					const string __id = "STOR.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STORE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Store {
				get {
					const string __id = "STORE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STORE_UNIQUE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd StoreUnique {
				get {
					const string __id = "STORE_UNIQUE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STOU")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Stou {
				get {
					const string __id = "STOU.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STRU")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Stru {
				get {
					const string __id = "STRU.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("STRUCTURE_MOUNT")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd StructureMount {
				get {
					const string __id = "STRUCTURE_MOUNT.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SYST")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Syst {
				get {
					const string __id = "SYST.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("SYSTEM")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd System {
				get {
					const string __id = "SYSTEM.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("TRANSFER_MODE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd TransferMode {
				get {
					const string __id = "TRANSFER_MODE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("TYPE")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Type {
				get {
					const string __id = "TYPE.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("USER")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd User {
				get {
					const string __id = "USER.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("USERNAME")]
			public static global::Org.Apache.Commons.Net.Ftp.FTPCmd Username {
				get {
					const string __id = "USERNAME.Lorg/apache/commons/net/ftp/FTPCmd;";
					try {
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			public unsafe string Command {
				[global::Android.Runtime.Register ("getCommand", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getCommand.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPCmd;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Ftp.FTPCmd ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPCmd;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lorg/apache/commons/net/ftp/FTPCmd;", "")]
			public static unsafe global::Org.Apache.Commons.Net.Ftp.FTPCmd[] Values ()
			{
				const string __id = "values.()[Lorg/apache/commons/net/ftp/FTPCmd;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Org.Apache.Commons.Net.Ftp.FTPCmd[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPCmd));
				} finally {
				}
			}
		}
	}
}

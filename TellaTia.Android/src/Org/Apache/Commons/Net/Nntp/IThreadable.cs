/*
 * Lets message objects take part in Java-side threading by exposing their id, references, subject
 * facts and dummy state. It also lets the caller link them through child and next setters. A
 * managed type implementing it can be driven from Java through the handlers named in each Register
 * attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp;

/// <summary>
/// Managed mirror of Apache Commons Net <c>Threadable</c>.
/// </summary>
[Register("org/apache/commons/net/nntp/Threadable", "", "Org.Apache.Commons.Net.Nntp.IThreadableInvoker")]
public interface IThreadable : IJavaObject
{
    /// <summary>
    /// The Java method isDummy takes no arguments, so it is bound on the get accessor and surfaced
    /// as a read-only property.
    /// </summary>
    bool IsDummy { [Register("isDummy", "()Z", "GetIsDummyHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")] get; }

    [Register("makeDummy", "()Lorg/apache/commons/net/nntp/Threadable;", "GetMakeDummyHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    IThreadable MakeDummy();

    [Register("messageThreadId", "()Ljava/lang/String;", "GetMessageThreadIdHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    string MessageThreadId();

    /// <summary>
    /// The signature returns a Java String array, which the binding hands back as a managed string
    /// array.
    /// </summary>
    [Register("messageThreadReferences", "()[Ljava/lang/String;", "GetMessageThreadReferencesHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    string[] MessageThreadReferences();

    /// <summary>
    /// SetChild and SetNext take the same interface type they belong to, so links can only join
    /// other IThreadable objects.
    /// </summary>
    [Register("setChild", "(Lorg/apache/commons/net/nntp/Threadable;)V", "GetSetChild_Lorg_apache_commons_net_nntp_Threadable_Handler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    void SetChild(IThreadable p0);

    [Register("setNext", "(Lorg/apache/commons/net/nntp/Threadable;)V", "GetSetNext_Lorg_apache_commons_net_nntp_Threadable_Handler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    void SetNext(IThreadable p0);

    [Register("simplifiedSubject", "()Ljava/lang/String;", "GetSimplifiedSubjectHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    string SimplifiedSubject();

    /// <summary>
    /// The JNI return Z is a Java boolean.
    /// </summary>
    [Register("subjectIsReply", "()Z", "GetSubjectIsReplyHandler:Org.Apache.Commons.Net.Nntp.IThreadableInvoker, TellaTia.Android")]
    bool SubjectIsReply();
}

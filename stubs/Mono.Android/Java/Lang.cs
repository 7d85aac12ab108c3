// Stand-in for Mono.Android's Java.Lang types that the generated bindings and the parts pass (no Java here).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
    }

    public sealed class String : Object, ICharSequence
    {
        public String(string value) { }
    }

    public sealed class Class : Object
    {
    }

    public sealed class Float : Object
    {
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value) { }
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class Runnable : Object, IRunnable
    {
        /// <summary>
        /// The handler is ignored and Run does nothing here, whereas Mono.Android's Runnable calls
        /// the handler from Run.
        /// </summary>
        public Runnable(Action handler) { }

        public void Run() { }
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
        Java.Lang.Class AnnotationType();
    }
}

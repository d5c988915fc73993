/*
 * Two cooperating types for module load and unload: ModuleLoadException is a serializable
 * exception with message, inner-exception and serialization constructors, and ModuleUninitializer
 * collects EventHandler callbacks on a Stack. The static constructor creates the shared lock and
 * then the single instance, whose constructor subscribes one method to both DomainUnload and
 * ProcessExit. AddHandler pushes handlers under the lock. Each time either event is raised, the
 * whole stack is run under the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }

    internal class ModuleUninitializer : Stack
    {
        private static object @lock;

        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Monitor.Enter sets lockTaken to true only once the lock is actually held, so the
                // finally block releases it only in that case.
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the delegate up front so it can run in the constrained region of
                // SingletonDomainUnload when the domain unloads.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            // The lock is created before the instance so AddHandler always finds it set.
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler eventHandler = SingletonDomainUnload;
            AppDomain.CurrentDomain.DomainUnload += eventHandler;
            AppDomain.CurrentDomain.ProcessExit += eventHandler;
        }

        [PrePrepareMethod]
        [SecurityCritical]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                // Stack enumerates from the top, so the most recently added handler runs first. If
                // one throws, the rest are skipped, but the finally block still releases the lock.
                foreach (EventHandler item in this)
                {
                    item(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}

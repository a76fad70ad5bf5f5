/*
 * Tests the module's start-up and shutdown bookkeeping in Module1. The first test checks that
 * start-up finishes once. The second checks that the lock is freed when its last reference goes
 * and is rebuilt afterwards. The third checks that the app-domain exit list runs newest first and
 * is freed. Each test first forces the class constructor and then works on static state that stays
 * after the test ends, so the second and third tests restore the lock reference count at the end.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace Galberio.NET.Tests
{
    public unsafe class StartTests
    {
        private static string s_order = "";

        private static void First() => s_order += "1";

        private static void Second() => s_order += "2";

        [Fact]
        public void FirstUseRunsTheModuleStartUpOnce()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);
            // The runtime runs a class constructor at most once, so the second call changes
            // nothing and the domain counts stay at 1.
            RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);

            Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1.s_vtablesProgress);
            Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1.s_nativeProgress);
            Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1.s_perProcessProgress);
            Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1.s_perAppDomainProgress);
            Assert.Equal(1, Module1.s_domainInitialized);
            Assert.Equal(1, Module1.s_loadedDomainCount);
            Assert.True(Module1.s_nativeInitialized && Module1.s_perProcessInitialized && Module1.s_defaultDomainInitialized);
            Assert.Equal(Module1.__scrt_native_startup_state.__scrt_initialized, Module1.__scrt_current_native_startup_state);
            Assert.Contains(CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.m_handlers,
                handler => handler.Method.Name == nameof(Module1.OnDomainUnload));
            // Both exit lists start with room for 32 entries.
            Assert.Equal(32uL, Module1.__exit_list_size);
            Assert.Equal(32uL, Module1.__exit_list_size_app_domain);
            Assert.True(Module1.IsLockInitialized());
        }

        [Fact]
        public void LockIsFreedWithItsLastReferenceAndMadeAnewAfter()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);
            int held = Module1.s_lockRefCount;
            object oldLock = Module1.GetLockObject();

            // Every held reference is dropped, and the lock must stay alive until the last one
            // goes; after that, entering the lock fails.
            for (int i = 0; i < held; i++)
            {
                Assert.True(Module1.IsLockInitialized());
                Module1.RemoveLockReference();
            }

            Assert.False(Module1.IsLockInitialized());
            Assert.False(Module1.TryEnterLock());

            for (int i = 0; i < held; i++)
            {
                Assert.True(Module1.AddLockReference());
            }

            Assert.Equal(held, Module1.s_lockRefCount);
            // Adding the references back creates a new lock object rather than reviving the old
            // one.
            Assert.NotSame(oldLock, Module1.GetLockObject());
            Assert.True(Module1.TryEnterLock());
            Assert.True(Module1.TryExitLock());
        }

        [Fact]
        public void AppDomainExitListRunsLastRegisteredFirstAndIsFreed()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);
            int held = Module1.s_lockRefCount;
            // The end pointer and every entry are stored encoded, so the end is decoded, two
            // encoded callbacks are written, and the new end is encoded back.
            void** end = (void**)Module1.DecodePointer(Module1.__onexitend_app_domain);
            *end++ = Module1.EncodePointer((delegate*<void>)&First);
            *end++ = Module1.EncodePointer((delegate*<void>)&Second);
            Module1.__onexitend_app_domain = (void**)Module1.EncodePointer(end);
            s_order = "";

            Module1.InvokeAppExitCallback();

            // "21" shows that the callback registered last runs first.
            Assert.Equal("21", s_order);
            // After running, the list is freed and one lock reference is released.
            Assert.True(Module1.__onexitbegin_app_domain == null);
            Assert.Equal(held - 1, Module1.s_lockRefCount);

            // A second run finds no list, so no callback runs again.
            Module1.InvokeAppExitCallback();
            Assert.Equal("21", s_order);
            // _initatexit_app_domain rebuilds the list, returns 1 and takes back the released
            // reference.
            Assert.Equal(1, Module1._initatexit_app_domain());
            Assert.Equal(held, Module1.s_lockRefCount);
        }
    }
}

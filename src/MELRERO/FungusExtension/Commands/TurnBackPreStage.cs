/*
 * Lets managed code drive a native Fungus command that lives in the IL2CPP runtime: create it, run
 * its OnEnter, and read or replace its HistoryStageTransition reference. The static constructor
 * looks up the native class, method and field handles once. Every constructor, OnEnter and the
 * property then call through those handles, so it must finish before any other member runs. All
 * state sits in the native object.
 */
using Il2CppInterop.Runtime;
using Il2CppSystem;

namespace MELRERO.FungusExtension.Commands
{
    public class TurnBackPreStage : global::Fungus.Command
    {
        private static readonly System.IntPtr NativeFieldInfoPtr__historyStageTransition;
        private static readonly System.IntPtr NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static TurnBackPreStage()
        {
            // The class pointer goes into the shared store first because the parameterless
            // constructor allocates from that stored pointer. Class init then runs the native
            // static setup before any handle is looked up.
            System.IntPtr classPointer = IL2CPP.GetIl2CppClass("MELRERO.FungusExtension.Commands.dll", "MELRERO.FungusExtension.Commands", "TurnBackPreStage");
            Il2CppClassPointerStore<TurnBackPreStage>.NativeClassPtr = classPointer;
            IL2CPP.il2cpp_runtime_class_init(classPointer);
            NativeFieldInfoPtr__historyStageTransition = IL2CPP.GetIl2CppField(classPointer, "_historyStageTransition");
            NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663330);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663331);
        }

        /// <summary>
        /// Allocates a fresh native object and binds this wrapper to it through the pointer
        /// constructor, then runs the native constructor. A native exception comes back through the
        /// out pointer and is rethrown as a managed one.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(28)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TurnBackPreStage() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TurnBackPreStage>.NativeClassPtr))
        {
            System.IntPtr exception = System.IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Binds to an existing native object without running any native constructor.
        /// </summary>
        public TurnBackPreStage(System.IntPtr pointer) : base(pointer) { }

        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893455, XrefRangeEnd = 893457, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnEnter()
        {
            System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception = System.IntPtr.Zero;
            // Looking the method up on the object itself makes a native subclass override the one
            // that runs.
            System.IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0);
            IL2CPP.il2cpp_runtime_invoke(method, self, (void**) null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public unsafe global::MELRERO.Stage.ApplicationBusinessRules.HistoryStageTransition _historyStageTransition 
        {
            get
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // A zero pointer yields null; otherwise each read builds a new wrapper, so two
                // reads give different wrapper objects for the same native object.
                System.IntPtr fieldValue = *(System.IntPtr*) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__historyStageTransition));
                return fieldValue == System.IntPtr.Zero ? null : new global::MELRERO.Stage.ApplicationBusinessRules.HistoryStageTransition(fieldValue);
            }
            set
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector tracks the new
                // reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, (System.IntPtr) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__historyStageTransition)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}

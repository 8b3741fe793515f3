/*
 * Exposes a native Fungus wait command from the IL2CPP runtime to managed code: a float wait time,
 * an input action asset, a time counter, and the virtual OnEnter and GetSummary methods. A nested
 * value-type wrapper mirrors the native state machine type named after OnEnter, with its state
 * number, void-method builder, back reference to the command, an InputAction and a UniTask
 * awaiter. Static constructors resolve every native handle first, the nested one from the outer
 * class pointer. Each property then reads or writes the native object's memory at the field's
 * runtime offset.
 */
using Il2CppInterop.Runtime;
using Il2CppSystem;

namespace MELRERO.FungusExtension.Commands
{
    public class WaitCommand : global::Fungus.Command
    {
        private static readonly System.IntPtr NativeFieldInfoPtr__inputActionAsset;
        private static readonly System.IntPtr NativeFieldInfoPtr__timeCounter;
        private static readonly System.IntPtr NativeFieldInfoPtr_waitTime;
        private static readonly System.IntPtr NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static WaitCommand()
        {
            // The class pointer is stored before anything else because the parameterless
            // constructor allocates from it. The nested type's static constructor also finds its
            // own class under this stored pointer. Three fields are found by name and three
            // methods by token.
            System.IntPtr classPointer = IL2CPP.GetIl2CppClass("MELRERO.FungusExtension.Commands.dll", "MELRERO.FungusExtension.Commands", "WaitCommand");
            Il2CppClassPointerStore<WaitCommand>.NativeClassPtr = classPointer;
            IL2CPP.il2cpp_runtime_class_init(classPointer);
            NativeFieldInfoPtr__inputActionAsset = IL2CPP.GetIl2CppField(classPointer, "_inputActionAsset");
            NativeFieldInfoPtr__timeCounter = IL2CPP.GetIl2CppField(classPointer, "_timeCounter");
            NativeFieldInfoPtr_waitTime = IL2CPP.GetIl2CppField(classPointer, "waitTime");
            NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663332);
            NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663333);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663334);
        }

        /// <summary>
        /// Allocates a new native object and binds this wrapper to it through the pointer
        /// constructor, then runs the native constructor, so waitTime and the references start with
        /// whatever that constructor sets. A native exception is rethrown as managed.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(28)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe WaitCommand() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WaitCommand>.NativeClassPtr))
        {
            System.IntPtr exception = System.IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without running a native constructor. This is the path
        /// taken when the runtime already hands back a pointer, as in the back-reference getter of
        /// the nested type.
        /// </summary>
        public WaitCommand(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Resolves OnEnter on the object's own class so an override wins, then invokes it with no
        /// arguments. Any native exception is raised here after the call returns.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893481, XrefRangeEnd = 893487, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe void OnEnter()
        {
            System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception = System.IntPtr.Zero;
            System.IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0);
            IL2CPP.il2cpp_runtime_invoke(method, self, (void**) null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Invokes the virtual native GetSummary and converts the returned runtime string into a
        /// managed string.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893487, XrefRangeEnd = 893488, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe string GetSummary()
        {
            System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exception = System.IntPtr.Zero;
            System.IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(self, NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0);
            System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, self, (void**) null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// The getter returns null for a zero pointer and a fresh wrapper otherwise. The setter
        /// stores through the GC write barrier so the collector sees the new reference.
        /// </summary>
        public unsafe UnityEngine.InputSystem.InputActionAsset _inputActionAsset 
        {
            get
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr fieldValue = *(System.IntPtr*) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset));
                return fieldValue == System.IntPtr.Zero ? null : new UnityEngine.InputSystem.InputActionAsset(fieldValue);
            }
            set
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, (System.IntPtr) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__inputActionAsset)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// Same pattern as the asset: null for zero, a new wrapper on each read, barrier-protected
        /// writes.
        /// </summary>
        public unsafe MELRERO.Times.Domain.TimeCounter _timeCounter 
        {
            get
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr fieldValue = *(System.IntPtr*) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__timeCounter));
                return fieldValue == System.IntPtr.Zero ? null : new MELRERO.Times.Domain.TimeCounter(fieldValue);
            }
            set
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, (System.IntPtr) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__timeCounter)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        /// <summary>
        /// The float is stored inline, so it is read and written straight at its offset with no
        /// write barrier, which only reference fields need.
        /// </summary>
        public unsafe float waitTime 
        {
            get
            {
                return *(( float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_waitTime)));
            }
            set
            {
                *(( float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_waitTime))) = value;
            }
        }

        /// <summary>
        /// Mirrors the native nested state machine type for OnEnter. It derives from the runtime's
        /// ValueType, so the wrapper points at a boxed instance, and method calls pass a pointer to
        /// the data inside that box.
        /// </summary>
        [global::Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute("MELRERO.FungusExtension.Commands.WaitCommand/<OnEnter>d__3")]
        public sealed class _OnEnter_d__3 : Il2CppSystem.ValueType
        {
            private static readonly System.IntPtr NativeFieldInfoPtr___1__state;
            private static readonly System.IntPtr NativeFieldInfoPtr___t__builder;
            private static readonly System.IntPtr NativeFieldInfoPtr___4__this;
            private static readonly System.IntPtr NativeFieldInfoPtr__action_5__2;
            private static readonly System.IntPtr NativeFieldInfoPtr___u__1;
            private static readonly System.IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            private static readonly System.IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

            static _OnEnter_d__3()
            {
                // The nested class is looked up under the outer class pointer, so that pointer
                // must already be in the store when this runs.
                System.IntPtr classPointer = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<WaitCommand>.NativeClassPtr, "<OnEnter>d__3");
                Il2CppClassPointerStore<_OnEnter_d__3>.NativeClassPtr = classPointer;
                IL2CPP.il2cpp_runtime_class_init(classPointer);
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPointer, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(classPointer, "<>t__builder");
                NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPointer, "<>4__this");
                NativeFieldInfoPtr__action_5__2 = IL2CPP.GetIl2CppField(classPointer, "<action>5__2");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(classPointer, "<>u__1");
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663335);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663336);
            }

            /// <summary>
            /// There is only a pointer constructor, so a wrapper can only bind to a state machine
            /// instance that already exists in the runtime.
            /// </summary>
            public _OnEnter_d__3(System.IntPtr pointer) : base(pointer) { }

            /// <summary>
            /// Advances the native state machine. Passing the unboxed data pointer makes the native
            /// method update the fields inside this box rather than a separate copy.
            /// </summary>
            [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893457, XrefRangeEnd = 893481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void MoveNext()
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exception = System.IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(self), (void**) null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// The single argument goes in a stack-allocated pointer array, with the state machine
            /// first converted to its native pointer.
            /// </summary>
            [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exception = System.IntPtr.Zero;
                System.IntPtr* arguments = stackalloc System.IntPtr[1];
                arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(self), (void**) arguments, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// A plain int stored inline, so setting it needs no write barrier.
            /// </summary>
            public unsafe int __1__state 
            {
                get
                {
                    return *(( int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)));
                }
                set
                {
                    *(( int*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state))) = value;
                }
            }
            /// <summary>
            /// Read-only: each read boxes the builder's bytes at the field address into a new
            /// object, so changes to the returned builder do not reach this field.
            /// </summary>
            public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder __t__builder 
            {
                get
                {
                    System.IntPtr fieldAddress = (System.IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder));
                    return new Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder>.NativeClassPtr, fieldAddress));
                }
            }
            /// <summary>
            /// Back reference to the owning command. A zero pointer reads as null, and writes go
            /// through the GC write barrier.
            /// </summary>
            public unsafe WaitCommand __4__this 
            {
                get
                {
                    System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr fieldValue = *(System.IntPtr*) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                    return fieldValue == System.IntPtr.Zero ? null : new WaitCommand(fieldValue);
                }
                set
                {
                    System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (System.IntPtr) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// An InputAction field with the same null-on-zero read and barrier-protected write as
            /// the back reference.
            /// </summary>
            public unsafe UnityEngine.InputSystem.InputAction _action_5__2 
            {
                get
                {
                    System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr fieldValue = *(System.IntPtr*) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_5__2));
                    return fieldValue == System.IntPtr.Zero ? null : new UnityEngine.InputSystem.InputAction(fieldValue);
                }
                set
                {
                    System.IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(self, (System.IntPtr) ((byte*) self + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_5__2)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            /// <summary>
            /// Read-only like the builder: each read boxes the inline UniTask awaiter into a new
            /// object, giving a copy rather than a live view of the field.
            /// </summary>
            public unsafe Cysharp.Threading.Tasks.UniTask.Awaiter __u__1 
            {
                get
                {
                    System.IntPtr fieldAddress = (System.IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                    return new Cysharp.Threading.Tasks.UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.UniTask.Awaiter>.NativeClassPtr, fieldAddress));
                }
            }
        }
    }
}

// Stand-in for the ReactiveUI.Fody package's weaver (not served here): turns [Reactive] auto-properties into
// properties that raise change notices through ReactiveUI.
using System.Collections.Generic;
using System.Linq;
using Fody;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Mono.Cecil.Rocks;

namespace ReactiveUI.Fody
{
    /// <summary>
    /// Rewrites the setter of every [Reactive] auto-property declared on an IReactiveObject to
    /// <c>this.RaiseAndSetIfChanged(ref backingField, value, "Name")</c>.
    /// </summary>
    public class ModuleWeaver : BaseModuleWeaver
    {
        private const string REACTIVE_ATTRIBUTE = "ReactiveUI.Fody.Helpers.ReactiveAttribute";
        private const string REACTIVE_OBJECT_INTERFACE = "ReactiveUI.IReactiveObject";

        #region -- BaseModuleWeaver --

        public override IEnumerable<string> GetAssembliesForScanning()
        {
            yield return "ReactiveUI";
        }

        public override bool ShouldCleanReference => false;

        /// <summary>
        /// Only [Reactive] setters are rewritten here; the ReactiveUI.Fody weaver also weaves
        /// [ObservableAsProperty] properties, which this one leaves as written.
        /// </summary>
        public override void Execute()
        {
            MethodReference raiseAndSet = null;

            foreach (var type in ModuleDefinition.GetTypes())
            {
                foreach (var property in type.Properties.Where(p => p.CustomAttributes.Any(a => a.AttributeType.FullName == REACTIVE_ATTRIBUTE)))
                {
                    // Left as written (no notice added): types that are not ReactiveObjects, and properties
                    // with their own bodies, which raise the change themselves.
                    if (!IsReactiveObject(type))
                    {
                        WriteWarning($"[Reactive] {type.FullName}.{property.Name} is not woven: the type does not implement {REACTIVE_OBJECT_INTERFACE}.");
                        continue;
                    }

                    var backingField = type.Fields.FirstOrDefault(f => f.Name == $"<{property.Name}>k__BackingField");
                    if (backingField == null || property.SetMethod == null || property.SetMethod.IsStatic)
                    {
                        WriteInfo($"[Reactive] {type.FullName}.{property.Name} is not woven: not an instance auto-property with a setter.");
                        continue;
                    }

                    raiseAndSet ??= ModuleDefinition.ImportReference(FindTypeDefinition("ReactiveUI.IReactiveObjectExtensions")
                        .Methods.Single(m => m.Name == "RaiseAndSetIfChanged" && m.Parameters.Count == 4));
                    WeaveSetter(type, property, backingField, raiseAndSet);
                }
            }
        }

        #endregion

        #region -- Private helpers --

        private void WeaveSetter(TypeDefinition type, PropertyDefinition property, FieldDefinition backingField, MethodReference raiseAndSet)
        {
            TypeReference selfType = type.HasGenericParameters
                ? type.MakeGenericInstanceType(type.GenericParameters.ToArray())
                : type;
            var fieldRef = new FieldReference(backingField.Name, backingField.FieldType, selfType);

            var call = new GenericInstanceMethod(raiseAndSet);
            call.GenericArguments.Add(selfType);
            call.GenericArguments.Add(backingField.FieldType);

            var setter = property.SetMethod;
            setter.Body.Instructions.Clear();
            setter.Body.Variables.Clear();
            setter.Body.ExceptionHandlers.Clear();
            setter.DebugInformation.SequencePoints.Clear();

            var il = setter.Body.GetILProcessor();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldflda, fieldRef);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldstr, property.Name);
            il.Emit(OpCodes.Call, call);
            il.Emit(OpCodes.Pop);
            il.Emit(OpCodes.Ret);
        }

        private static bool IsReactiveObject(TypeDefinition type)
        {
            while (type != null)
            {
                if (type.Interfaces.Any(i => i.InterfaceType.FullName == REACTIVE_OBJECT_INTERFACE))
                {
                    return true;
                }

                try
                {
                    type = type.BaseType?.Resolve();
                }
                catch (AssemblyResolutionException)
                {
                    return false;
                }
            }

            return false;
        }

        #endregion
    }
}

using System;

namespace Welririx.Core.Attributes
{
    /// <summary>Visibility level written without the ClientVisibility prefix.</summary>
    public enum VisibilityLevel
    {
        /// <summary>Not visible to clients.</summary>
        None
    }

    /// <summary>Marks how far a member is shown to clients; nothing in this library reads it.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class ClientVisibility : Attribute
    {
        /// <summary>The levels the generated code names.</summary>
        public enum VisibilityLevel
        {
            /// <summary>Not visible.</summary>
            None,
            /// <summary>Advanced clients.</summary>
            ADVANCED,
            /// <summary>Advanced clients.</summary>
            Advanced,
            /// <summary>Internal use.</summary>
            Internal,
            /// <summary>Native clients.</summary>
            NativeClient,
            /// <summary>Visible.</summary>
            Visible,
            /// <summary>Not serialized.</summary>
            DoNotSerialize,
            /// <summary>Public.</summary>
            Public,
            /// <summary>Hidden.</summary>
            Hidden,
            /// <summary>Server only.</summary>
            ServerOnly,
            /// <summary>Shown in clients.</summary>
            ShowInClient,
            /// <summary>Framework assemblies only.</summary>
            FrameworkAssembliesOnly,
            /// <summary>Backend processes.</summary>
            VisibleInBackendProcess,
            /// <summary>Smart clients.</summary>
            SmartClient
        }

        /// <summary>Marks a member with a level.</summary>
        public ClientVisibility(VisibilityLevel level)
        {
        }

        /// <summary>Marks a member with a level written without the prefix.</summary>
        public ClientVisibility(global::Welririx.Core.Attributes.VisibilityLevel level)
        {
        }
    }
}

/*
 * Provides XSLT extension support for an XPath host: a partial XsltContext subclass whose
 * whitespace property is fixed, and a partial IXsltContextFunction implementation whose
 * constructor fixes its signature metadata. The properties shown only return the fields set in
 * that constructor, so their values do not change after construction.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.CompilerServices;

namespace XsltFunctionExtensions
{
    public partial class XPathExtensionHost
    {
        internal partial class CustomXsltContext : XsltContext
        {
            /// <summary>
            /// Returns the constant false, so no document or stylesheet setting changes it for this
            /// context.
            /// </summary>
            public override bool Whitespace
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return false;
                }
            }
        }

        internal partial class ExtensionFunction : IXsltContextFunction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExtensionFunction()
            {
                // The array is empty, so ArgTypes declares no type for the single argument the
                // counts below allow.
                this.argTypes = new XPathResultType[0];
                this.maxArgs = 1;
                this.minArgs = 1;
                this.returnType = XPathResultType.String;
                // Only the constructor in the shown code assigns the name, so it stays fixed for
                // the instance's lifetime.
                this.functionName = "GetAge";
            }

            #region Datos a utilizar

            /// <summary>
            /// The constructor assigns these fields, and the read-only properties below expose
            /// them.
            /// </summary>
            private XPathResultType[] argTypes;
            private int maxArgs;
            private int minArgs;
            private XPathResultType returnType;
            private string functionName;

            #endregion
            #region Campos a utilizar

            public XPathResultType[] ArgTypes
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    // Hands out the field's own array instance rather than a copy.
                    return this.argTypes;
                }
            }

            /// <summary>
            /// Maxargs and Minargs are both 1, so the function takes exactly one argument.
            /// </summary>
            public int Maxargs
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.maxArgs;
                }
            }

            public int Minargs
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.minArgs;
                }
            }

            /// <summary>
            /// The stylesheet receives the result as an XPath string.
            /// </summary>
            public XPathResultType ReturnType
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this.returnType;
                }
            }

            #endregion
        }
    }
}

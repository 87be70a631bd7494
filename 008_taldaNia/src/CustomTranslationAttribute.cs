/*
 * Declares an empty marker attribute usable on classes and methods.
 */
using System;

namespace taldaNia {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class CustomTranslationAttribute: Attribute { }
}

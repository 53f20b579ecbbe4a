// Namespace imported by the e-DD form view models, from which they use no type: declared so that the using directives resolve.
namespace Generator.Common.Viewmodel.Validators { }

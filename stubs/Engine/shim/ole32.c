/* Stand-in for ole32.dll's CoCreateInstance, for the engine service's stand-in under Mono (which
 * creates a ComImport class through CoCreateInstance, and Linux has no COM). It opens the
 * stand-in assembly named by ENGINE_ASSEMBLY in the current domain and asks its
 * Engine.Factory.Create(IntPtr clsid) for the object's IUnknown. The mono_* functions are
 * exported by the mono executable that loads this library. */
#include <stdlib.h>

#define REGDB_E_CLASSNOTREG ((int)0x80040154)

extern void *mono_domain_get(void);
extern void *mono_domain_assembly_open(void *domain, const char *name);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
extern void *mono_object_unbox(void *obj);

int CoCreateInstance(const void *clsid, void *outer, unsigned ctx, const void *riid, void **ppv)
{
    const char *path = getenv("ENGINE_ASSEMBLY");
    void *assembly, *klass, *method, *result, *exc = NULL, *args[1];

    *ppv = NULL;
    if (!path || !(assembly = mono_domain_assembly_open(mono_domain_get(), path)))
        return REGDB_E_CLASSNOTREG;
    klass = mono_class_from_name(mono_assembly_get_image(assembly), "Engine", "Factory");
    method = klass ? mono_class_get_method_from_name(klass, "Create", 1) : NULL;
    if (!method)
        return REGDB_E_CLASSNOTREG;
    args[0] = &clsid;
    result = mono_runtime_invoke(method, NULL, args, &exc);
    if (exc || !result)
        return REGDB_E_CLASSNOTREG;
    *ppv = *(void **)mono_object_unbox(result);
    return *ppv ? 0 : REGDB_E_CLASSNOTREG;
}

/* Stand-in for Windows' COM activation (ole32.dll): a table of class objects that the host
 * registers by CLSID, and CoCreateInstance, which asks the registered class factory for an
 * instance. Built with gcc -shared -fPIC into libole32.so. */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct IClassFactory IClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(IClassFactory *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(IClassFactory *self);
    uint32_t (*Release)(IClassFactory *self);
    HRESULT (*CreateInstance)(IClassFactory *self, void *outer, const GUID *riid, void **ppv);
} IClassFactoryVtbl;
struct IClassFactory { const IClassFactoryVtbl *lpVtbl; };

#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)
#define E_OUTOFMEMORY ((HRESULT) 0x8007000E)
#define MAX_CLASSES 64

static struct { GUID clsid; IClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

static int find_class(const GUID *rclsid)
{
    for (int i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, rclsid, sizeof(GUID)) == 0)
            return i;
    return -1;
}

/* A second registration of a CLSID replaces the first. */
HRESULT CoRegisterClassObject(const GUID *rclsid, IClassFactory *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    int i = find_class(rclsid);
    if (i >= 0)
        classes[i].factory->lpVtbl->Release(classes[i].factory);
    else if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    else
        i = class_count++;
    factory->lpVtbl->AddRef(factory);
    classes[i].clsid = *rclsid;
    classes[i].factory = factory;
    *cookie = (uint32_t) i + 1;
    return 0;
}

HRESULT CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    int i = find_class(rclsid);
    if (i < 0) {
        *ppv = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    return classes[i].factory->lpVtbl->CreateInstance(classes[i].factory, outer, riid, ppv);
}

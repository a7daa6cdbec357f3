/* Stands in for the Objective-C runtime library (/usr/lib/libobjc.dylib): objc_msgSend and
   objc_msgSendSuper hand the receiver, the selector and up to four integer-sized arguments to the
   managed dispatcher of the Microsoft.iOS stand-in, which set it at start. */
#include <stdint.h>

typedef intptr_t (*objc_dispatcher) (intptr_t receiver, intptr_t selector, intptr_t super_class,
	intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4);

struct objc_super {
	intptr_t receiver;
	intptr_t super_class;
};

static objc_dispatcher dispatcher;

void objc_standin_set_dispatcher (objc_dispatcher d)
{
	dispatcher = d;
}

intptr_t objc_msgSend (intptr_t self, intptr_t op, intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4)
{
	return self ? dispatcher (self, op, 0, a1, a2, a3, a4) : 0;
}

intptr_t objc_msgSendSuper (struct objc_super *super, intptr_t op, intptr_t a1, intptr_t a2, intptr_t a3, intptr_t a4)
{
	return super->receiver ? dispatcher (super->receiver, op, super->super_class, a1, a2, a3, a4) : 0;
}

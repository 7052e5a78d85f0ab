/*
 * Stand-in for Kernel32.dll on Linux: only CreateThread, with which ThreadManagement starts its
 * tick and comms loops. It runs the marshalled ThreadStart on a new native thread. Built with gcc
 * into libKernel32.so; App.config maps Kernel32.dll onto it.
 */
#include <pthread.h>
#include <stdint.h>

typedef void (*thread_start)(void);

static void *run(void *start)
{
    ((thread_start)start)();
    return NULL;
}

uint32_t CreateThread(void *attributes, uint32_t stackSize, void *start, void *parameter, uint32_t flags,
                      uint32_t *threadId)
{
    pthread_t thread;
    if (pthread_create(&thread, NULL, run, start) != 0)
        return 0;
    pthread_detach(thread);
    *threadId = (uint32_t)thread;
    return 1;
}

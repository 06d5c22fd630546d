// Stand-in for the maker's RalnomexNative library: waiting in tests, forwarded to QTest, and the
// test logger. Qt 5.15 takes no logger objects from outside its own test runner, and nothing in
// this process starts a Qt test run, so a logger here is plain: it keeps the callback table and
// is never called.
#include "ralnomex.h"

#include <QtTest/QTest>

RALNOMEX_EXPORT void ralnomex_qtest_qwait(int32_t ms)
{
    QTest::qWait(ms);
}

RALNOMEX_EXPORT void ralnomex_qtest_qsleep(int32_t ms)
{
    QTest::qSleep(ms);
}

// 1 when the condition turned true within the time.
RALNOMEX_EXPORT int32_t ralnomex_qtest_qWaitFor(int32_t (*condition)(), int32_t ms)
{
    return toBool(QTest::qWaitFor([condition] { return condition() == 1; }, ms));
}

struct QAbstractTestLoggerCallbacks
{
    void* functions[8];
};

static QAbstractTestLoggerCallbacks testLoggerCallbacks;

RALNOMEX_EXPORT void ralnomex_qabstracttestlogger_setCallbacks(QAbstractTestLoggerCallbacks* callbacks)
{
    testLoggerCallbacks = *callbacks;
}

struct TestLogger
{
    bool disabled;
};

RALNOMEX_EXPORT void* ralnomex_qabstracttestlogger_constructor(uint8_t disabled)
{
    return new TestLogger{disabled != 0};
}

RALNOMEX_EXPORT void ralnomex_qabstracttestlogger_destructor(void* container)
{
    delete static_cast<TestLogger*>(container);
}

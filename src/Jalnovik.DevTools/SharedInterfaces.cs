namespace Jalnovik.DevTools;

<!-- Sample TA25 volume for stubs/feed_server.py. -->
<Strade><StradeSumIn StradeSum="1234567" /></Strade>

<!-- Sample quotes for stubs/feed_server.py. StypeID: 1 in-country index, 2 foreign index, 3 TA25, 4 TA75, 5 Yeter 30, 6 basket. -->
<NewDataSet>
  <Table><Sname>ת"א 35</Sname><SrateLate>2150.3</SrateLate><Schange>1.25</Schange><StypeID>1</StypeID></Table>
  <Table><Sname>דאו ג'ונס</Sname><SrateLate>38000.5</SrateLate><Schange>-0.4</Schange><StypeID>2</StypeID></Table>
  <Table><Sname>טבע</Sname><SrateLate>5120</SrateLate><Schange>-2.5</Schange><StypeID>3</StypeID></Table>
  <Table><Sname>אלביט</Sname><SrateLate>75000</SrateLate><Schange>5.6</Schange><StypeID>3</StypeID></Table>
  <Table><Sname></Sname><SrateLate>100</SrateLate><Schange>1</Schange><StypeID>4</StypeID></Table>
  <Table><Sname>דלק</Sname><SrateLate>41000</SrateLate><Schange>-5</Schange><StypeID>4</StypeID></Table>
  <Table><Sname>מליסרון</Sname><Schange>0.7</Schange><StypeID>4</StypeID></Table>
  <Table><Sname>פוקס</Sname><SrateLate>23000</SrateLate><StypeID>5</StypeID></Table>
  <Table><Sname>סל ת"א 125</Sname><SrateLate>350.25</SrateLate><Schange>0.3</Schange><StypeID>6</StypeID></Table>
  <Table><Sname>נייס</Sname><SrateLate>9800</SrateLate><Schange>0.8</Schange><StypeID>4</StypeID></Table>
</NewDataSet>
